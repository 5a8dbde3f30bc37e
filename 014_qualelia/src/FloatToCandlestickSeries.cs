/*
 * Turns a float-typed expression into a Candlestick series; CreateCursor builds a new
 * FloatToCandlestickCursor per call, and Compile on the base reaches it the same way.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="Candlestick"/> conversions
/// </summary>
public sealed class FloatToCandlestickSeries : SeriesBase<float, Candlestick>
{
    public FloatToCandlestickSeries(ITypedExpression<float> source) : base(source) { }

    public override ISeriesCursorOf<float, Candlestick> CreateCursor(ComputationKey key)
            => new FloatToCandlestickCursor(this, key);
}

public sealed class FloatToCandlestickCursor : SeriesCursorBase<FloatToCandlestickSeries, float, Candlestick>
{
    public FloatToCandlestickCursor(FloatToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
