/*
 * Wraps a DoubleInterval-typed expression as a Vector series; compiling it runs CreateCursor,
 * which builds a new DoubleIntervalToVectorCursor tied to this series and the key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Vector"/> conversions
/// </summary>
public sealed class DoubleIntervalToVectorSeries : SeriesBase<DoubleInterval, Vector>
{
    public override ISeriesCursorOf<DoubleInterval, Vector> CreateCursor(ComputationKey key)
            => new DoubleIntervalToVectorCursor(this, key);

    public DoubleIntervalToVectorSeries(ITypedExpression<DoubleInterval> source) : base(source) { }
}

public sealed class DoubleIntervalToVectorCursor : SeriesCursorBase<DoubleIntervalToVectorSeries, DoubleInterval, Vector>
{
    public DoubleIntervalToVectorCursor(DoubleIntervalToVectorSeries series, ComputationKey key) : base(series, key) { }
}
