/*
 * Streams DoubleInterval items for an IntervalBoundsSeries, drawing on its Bounds stream.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container iterator.
/// </summary>
public sealed partial class IntervalBoundsEnumerator :
  StreamBase<IntervalBoundsSeries, DoubleInterval>
{
  private ITypedEnumerator<double> Bounds => ica;
}
