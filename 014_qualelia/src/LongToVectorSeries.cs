/*
 * Turns a long-typed expression into a Vector series; CreateCursor returns a new
 * LongToVectorCursor for each call and key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Vector"/> conversions
/// </summary>
public sealed class LongToVectorSeries : SeriesBase<long, Vector>
{
    public LongToVectorSeries(ITypedExpression<long> source) : base(source) { }

    public override ISeriesCursorOf<long, Vector> CreateCursor(ComputationKey key)
            => new LongToVectorCursor(this, key);
}

public sealed class LongToVectorCursor : SeriesCursorBase<LongToVectorSeries, long, Vector>
{
    public LongToVectorCursor(LongToVectorSeries series, ComputationKey key) : base(series, key) { }
}
