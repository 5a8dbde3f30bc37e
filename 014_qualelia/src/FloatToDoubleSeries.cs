/*
 * Wraps a float-typed expression as a double series; each CreateCursor call returns a new
 * FloatToDoubleCursor for the given key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="double"/> conversions
/// </summary>
public sealed class FloatToDoubleSeries : SeriesBase<float, double>
{
    public FloatToDoubleSeries(ITypedExpression<float> source) : base(source) { }

    public override ISeriesCursorOf<float, double> CreateCursor(ComputationKey key)
            => new FloatToDoubleCursor(this, key);
}

public sealed class FloatToDoubleCursor : SeriesCursorBase<FloatToDoubleSeries, float, double>
{
    public FloatToDoubleCursor(FloatToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
