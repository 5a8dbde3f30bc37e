/*
 * Iterates a CandlestickSeries, yielding Candlestick items through the shared EnumeratorBase
 * machinery.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A candlestick container iterator.
/// </summary>
public sealed partial class CandlestickEnumerator :
  EnumeratorBase<CandlestickSeries, Candlestick>
{
  /// <summary>
  /// Read-only cursor view with no setter.
  /// </summary>
  private Cursor<Candlestick> CandleCursor => sd;

  private ITypedEnumerator<Candlestick> Candles => icb;
}
