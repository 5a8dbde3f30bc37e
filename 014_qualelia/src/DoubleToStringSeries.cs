/*
 * Wraps a double-typed expression as a string series; CreateCursor returns a new
 * DoubleToStringCursor for every call.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


public sealed class DoubleToStringSeries : SeriesBase<double, string>
{
    public DoubleToStringSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, string> CreateCursor(ComputationKey key)
            => new DoubleToStringCursor(this, key);
}

public sealed class DoubleToStringCursor : SeriesCursorBase<DoubleToStringSeries, double, string>
{
    public DoubleToStringCursor(DoubleToStringSeries series, ComputationKey key) : base(series, key) { }
}
