/*
 * Wraps a nullable int expression as a Candlestick series; each CreateCursor call builds a new
 * NullableIntToCandlestickCursor, handing this series and the computation key on to
 * SeriesCursorBase.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see cref="Candlestick"/> conversions
/// </summary>
public sealed class NullableIntToCandlestickSeries : SeriesBase<int?, Candlestick>
{
    public override ISeriesCursorOf<int?, Candlestick> CreateCursor(ComputationKey key)
            => new NullableIntToCandlestickCursor(this, key);

    public NullableIntToCandlestickSeries(ITypedExpression<int?> source) : base(source) { }
}

public sealed class NullableIntToCandlestickCursor : SeriesCursorBase<NullableIntToCandlestickSeries, int?, Candlestick>
{
    public NullableIntToCandlestickCursor(NullableIntToCandlestickSeries series, ComputationKey key) : base(series, key) { }
}
