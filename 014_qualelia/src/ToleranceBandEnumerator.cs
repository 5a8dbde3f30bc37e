/*
 * Yields ToleranceBand items for a ToleranceBandSeries from a candlestick stream and a percentile
 * value.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A tolerance band iterator.
/// </summary>
public sealed partial class ToleranceBandEnumerator :
  EnumeratorBase<ToleranceBandSeries, ToleranceBand>
{
  private double Percentile => icb;

  private ITypedEnumerator<Candlestick> Candles => ica;
}
