/*
 * Turns a ToleranceBand-typed expression into a double series; CreateCursor returns a new
 * ToleranceBandToDoubleCursor per call, passing the series and key to SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed class ToleranceBandToDoubleSeries : SeriesBase<ToleranceBand, double>
{
    public ToleranceBandToDoubleSeries(ITypedExpression<ToleranceBand> source) : base(source) { }

    public override ISeriesCursorOf<ToleranceBand, double> CreateCursor(ComputationKey key)
            => new ToleranceBandToDoubleCursor(this, key);
}

public sealed class ToleranceBandToDoubleCursor : SeriesCursorBase<ToleranceBandToDoubleSeries, ToleranceBand, double>
{
    public ToleranceBandToDoubleCursor(ToleranceBandToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
