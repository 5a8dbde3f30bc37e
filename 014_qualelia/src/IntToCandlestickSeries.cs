/*
 * Wraps an int-typed expression as a Candlestick series; CreateCursor builds a new
 * IntToCandlestickCursor per call, and SeriesBase.Compile reaches it by the same route.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="Candlestick"/> conversions
/// </summary>
public sealed class IntToCandlestickSeries : SeriesBase<int, Candlestick>
{
    public IntToCandlestickSeries(ITypedExpression<int> source) : base(source) { }

    public override ISeriesCursorOf<int, Candlestick> CreateCursor(ComputationKey key)
            => new IntToCandlestickCursor(this, key);
}

public sealed class IntToCandlestickCursor : SeriesCursorBase<IntToCandlestickSeries, int, Candlestick>
{
    public IntToCandlestickCursor(IntToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
