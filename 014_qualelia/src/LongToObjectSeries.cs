/*
 * Wraps a long-typed expression as a series of object values; each CreateCursor call builds a new
 * LongToObjectCursor bound to this series.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles arbitrary object conversions
/// </summary>
public sealed class LongToObjectSeries : SeriesBase<long, object>
{
    public override ISeriesCursorOf<long, object> CreateCursor(ComputationKey key)
            => new LongToObjectCursor(this, key);

    public LongToObjectSeries(ITypedExpression<long> source) : base(source) { }
}

public sealed class LongToObjectCursor : SeriesCursorBase<LongToObjectSeries, long, object>
{
    public LongToObjectCursor(LongToObjectSeries series, ComputationKey key) : base(series, key) { }
}
