/*
 * Turns a float-typed expression into a series of object values; CreateCursor builds a new
 * FloatToObjectCursor per call and key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles arbitrary object conversions
/// </summary>
public sealed class FloatToObjectSeries : SeriesBase<float, object>
{
    public override ISeriesCursorOf<float, object> CreateCursor(ComputationKey key)
            => new FloatToObjectCursor(this, key);

    public FloatToObjectSeries(ITypedExpression<float> source) : base(source) { }
}

public sealed class FloatToObjectCursor : SeriesCursorBase<FloatToObjectSeries, float, object>
{
    public FloatToObjectCursor(FloatToObjectSeries series, ComputationKey key) : base(series, key) { }
}
