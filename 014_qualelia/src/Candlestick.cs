/*
 * Wraps a long-typed expression as a series of Candlestick values; each CreateCursor call builds a
 * new LongToCandlestickCursor bound to this series and the given computation key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="Candlestick"/> conversions
/// </summary>
public sealed class LongToCandlestickSeries : SeriesBase<long, Candlestick>
{
    public override ISeriesCursorOf<long, Candlestick> CreateCursor(ComputationKey key)
            => new LongToCandlestickCursor(this, key);

    public LongToCandlestickSeries(ITypedExpression<long> source) : base(source) { }
}

public sealed class LongToCandlestickCursor : SeriesCursorBase<LongToCandlestickSeries, long, Candlestick>
{
    public LongToCandlestickCursor(LongToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
