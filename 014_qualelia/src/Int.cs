/*
 * Wraps a double-typed expression as an int series; each CreateCursor call returns a new
 * DoubleToIntCursor for the given key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="int"/> conversions
/// </summary>
public sealed class DoubleToIntSeries : SeriesBase<double, int>
{
    public DoubleToIntSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, int> CreateCursor(ComputationKey key)
            => new DoubleToIntCursor(this, key);
}

public sealed class DoubleToIntCursor : SeriesCursorBase<DoubleToIntSeries, double, int>
{
    public DoubleToIntCursor(DoubleToIntSeries series, ComputationKey key) : base(series, key) { }
}
