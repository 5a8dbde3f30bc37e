/*
 * Wraps a double-typed expression as a bool series; each CreateCursor call builds a new
 * DoubleToBoolCursor for the key passed in.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class DoubleToBoolSeries : SeriesBase<double, bool>
{
    public override ISeriesCursorOf<double, bool> CreateCursor(ComputationKey key)
           => new DoubleToBoolCursor(this, key);

    public DoubleToBoolSeries(ITypedExpression<double> source) : base(source) { }
}

public sealed class DoubleToBoolCursor : SeriesCursorBase<DoubleToBoolSeries, double, bool>
{
    public DoubleToBoolCursor(DoubleToBoolSeries series, ComputationKey key) : base(series, key) { }
}
