/*
 * Turns a DoubleInterval-typed expression into a long series; each CreateCursor call, whether
 * reached directly or through SeriesBase.Compile, returns a new DoubleIntervalToLongCursor for the
 * given key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="long"/> conversions
/// </summary>
public sealed class DoubleIntervalToLongSeries : SeriesBase<DoubleInterval, long>
{
    public DoubleIntervalToLongSeries(ITypedExpression<DoubleInterval> source) : base(source) { }

    public override ISeriesCursorOf<DoubleInterval, long> CreateCursor(ComputationKey key)
            => new DoubleIntervalToLongCursor(this, key);
}

public sealed class DoubleIntervalToLongCursor : SeriesCursorBase<DoubleIntervalToLongSeries, DoubleInterval, long>
{
    public DoubleIntervalToLongCursor(DoubleIntervalToLongSeries series, ComputationKey key) : base(series, key) { }
}
