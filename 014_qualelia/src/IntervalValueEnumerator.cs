/*
 * Streams DoubleInterval items for an IntervalValueSeries, drawing on an untyped tuple enumerator.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An interval iterator.
/// </summary>
public sealed partial class IntervalValueEnumerator :
  StreamBase<IntervalValueSeries, DoubleInterval>
{
  private ITupleEnumerator Tuples => ica;
}
