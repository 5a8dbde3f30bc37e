/*
 * Turns a double-typed expression into a Vector series; each CreateCursor call builds a new
 * DoubleToVectorCursor.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed class DoubleToVectorSeries : SeriesBase<double, Vector>
{
    public DoubleToVectorSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, Vector> CreateCursor(ComputationKey key)
            => new DoubleToVectorCursor(this, key);
}

public sealed class DoubleToVectorCursor : SeriesCursorBase<DoubleToVectorSeries, double, Vector>
{
    public DoubleToVectorCursor(DoubleToVectorSeries series, ComputationKey key) : base(series, key) { }
}
