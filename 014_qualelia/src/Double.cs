/*
 * Wraps a long-typed expression as a series of double values; each CreateCursor call returns a new
 * LongToDoubleCursor, which hands the series and key on to SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="double"/> conversions
/// </summary>
public sealed class LongToDoubleSeries : SeriesBase<long, double>
{
    public LongToDoubleSeries(ITypedExpression<long> source) : base(source) { }

    public override ISeriesCursorOf<long, double> CreateCursor(ComputationKey key)
            => new LongToDoubleCursor(this, key);
}

public sealed class LongToDoubleCursor : SeriesCursorBase<LongToDoubleSeries, long, double>
{
    public LongToDoubleCursor(LongToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
