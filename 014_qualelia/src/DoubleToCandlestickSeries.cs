/*
 * Turns a double-typed expression into a Candlestick series; CreateCursor returns a new
 * DoubleToCandlestickCursor per call, and SeriesBase.Compile reaches it by the same route.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="Candlestick"/> conversions
/// </summary>
public sealed class DoubleToCandlestickSeries : SeriesBase<double, Candlestick>
{
    public override ISeriesCursorOf<double, Candlestick> CreateCursor(ComputationKey key)
            => new DoubleToCandlestickCursor(this, key);

    public DoubleToCandlestickSeries(ITypedExpression<double> source) : base(source) { }
}

public sealed class DoubleToCandlestickCursor : SeriesCursorBase<DoubleToCandlestickSeries, double, Candlestick>
{
    public DoubleToCandlestickCursor(DoubleToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
