/*
 * Streams DoubleInterval items for an IntervalCenterSeries, drawing on its Centers stream.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container iterator.
/// </summary>
public sealed partial class IntervalCenterEnumerator :
  StreamBase<IntervalCenterSeries, DoubleInterval>
{
  private ITypedEnumerator<double> Centers => ica;
}
