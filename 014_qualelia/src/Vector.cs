/*
 * Wraps a ToleranceBand-typed expression as a Vector series; each CreateCursor call builds a new
 * ToleranceBandToVectorCursor for the given key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed class ToleranceBandToVectorSeries : SeriesBase<ToleranceBand, Vector>
{
    public override ISeriesCursorOf<ToleranceBand, Vector> CreateCursor(ComputationKey key)
       => new ToleranceBandToVectorCursor(this, key);

    public ToleranceBandToVectorSeries(ITypedExpression<ToleranceBand> source) : base(source) { }
}

public sealed class ToleranceBandToVectorCursor : SeriesCursorBase<ToleranceBandToVectorSeries, ToleranceBand, Vector>
{
    public ToleranceBandToVectorCursor(ToleranceBandToVectorSeries series, ComputationKey key) : base(series, key) { }
}
