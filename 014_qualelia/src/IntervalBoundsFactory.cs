using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval producer.
/// </summary>
public sealed class IntervalBoundsFactory :
  AbstractResolver<IntervalBoundsSeries, DoubleInterval>
{
}
