/*
 * Wraps a double-typed expression as a long series; each CreateCursor call returns a new
 * DoubleToLongCursor bound to this series.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="long"/> conversions
/// </summary>
public sealed class DoubleToLongSeries : SeriesBase<double, long>
{
    public override ISeriesCursorOf<double, long> CreateCursor(ComputationKey key)
            => new DoubleToLongCursor(this, key);

    public DoubleToLongSeries(ITypedExpression<double> source) : base(source) { }
}

public sealed class DoubleToLongCursor : SeriesCursorBase<DoubleToLongSeries, double, long>
{
    public DoubleToLongCursor(DoubleToLongSeries series, ComputationKey key) : base(series, key) { }
}
