/*
 * Turns a float-typed expression into a Vector series; each CreateCursor call builds a new
 * FloatToVectorCursor bound to this series.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Vector"/> conversions
/// </summary>
public sealed class FloatToVectorSeries : SeriesBase<float, Vector>
{
    public FloatToVectorSeries(ITypedExpression<float> source) : base(source) { }

    public override ISeriesCursorOf<float, Vector> CreateCursor(ComputationKey key)
            => new FloatToVectorCursor(this, key);
}

public sealed class FloatToVectorCursor : SeriesCursorBase<FloatToVectorSeries, float, Vector>
{
    public FloatToVectorCursor(FloatToVectorSeries series, ComputationKey key) : base(series, key) { }
}
