/*
 * Wraps a float-typed expression as a string series; CreateCursor returns a new
 * FloatToStringCursor for every call.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


public sealed class FloatToStringSeries : SeriesBase<float, string>
{
    public FloatToStringSeries(ITypedExpression<float> source) : base(source) { }

    public override ISeriesCursorOf<float, string> CreateCursor(ComputationKey key)
            => new FloatToStringCursor(this, key);
}

public sealed class FloatToStringCursor : SeriesCursorBase<FloatToStringSeries, float, string>
{
    public FloatToStringCursor(FloatToStringSeries series, ComputationKey key) : base(series, key) { }
}
