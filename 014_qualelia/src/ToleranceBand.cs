/*
 * Wraps a ToleranceBand-typed expression as a Candlestick series; each CreateCursor call builds a
 * new ToleranceBandToCandlestickCursor bound to this series and the key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed class ToleranceBandToCandlestickSeries : SeriesBase<ToleranceBand, Candlestick>
{
    public ToleranceBandToCandlestickSeries(ITypedExpression<ToleranceBand> source) : base(source) { }

    public override ISeriesCursorOf<ToleranceBand, Candlestick> CreateCursor(ComputationKey key)
            => new ToleranceBandToCandlestickCursor(this, key);
}

public sealed class ToleranceBandToCandlestickCursor : SeriesCursorBase<ToleranceBandToCandlestickSeries, ToleranceBand, Candlestick>
{
    public ToleranceBandToCandlestickCursor(ToleranceBandToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
