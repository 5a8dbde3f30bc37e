/*
 * Wraps a DoubleInterval-typed expression as a Candlestick series; CreateCursor builds a new
 * DoubleIntervalToCandlestickCursor per call, and that cursor's base exposes this series through
 * Series and both of its Source properties.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="Candlestick"/> conversions
/// </summary>
public sealed class DoubleIntervalToCandlestickSeries : SeriesBase<DoubleInterval, Candlestick>
{
    public DoubleIntervalToCandlestickSeries(ITypedExpression<DoubleInterval> source) : base(source) { }

    public override ISeriesCursorOf<DoubleInterval, Candlestick> CreateCursor(ComputationKey key)
            => new DoubleIntervalToCandlestickCursor(this, key);
}

public sealed class DoubleIntervalToCandlestickCursor : SeriesCursorBase<DoubleIntervalToCandlestickSeries, DoubleInterval, Candlestick>
{
    public DoubleIntervalToCandlestickCursor(DoubleIntervalToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
