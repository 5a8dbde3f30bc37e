/*
 * Turns a double-typed expression into a series of object values; CreateCursor builds a new
 * DoubleToObjectCursor per call and key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles arbitrary object conversions
/// </summary>
public sealed class DoubleToObjectSeries : SeriesBase<double, object>
{
    public override ISeriesCursorOf<double, object> CreateCursor(ComputationKey key)
            => new DoubleToObjectCursor(this, key);

    public DoubleToObjectSeries(ITypedExpression<double> source) : base(source) { }
}

public sealed class DoubleToObjectCursor : SeriesCursorBase<DoubleToObjectSeries, double, object>
{
    public DoubleToObjectCursor(DoubleToObjectSeries series, ComputationKey key) : base(series, key) { }
}
