using qualelia.Computations.Structures;

/// <summary>
/// Interval producer.
/// </summary>
public sealed class IntervalBoundsFactory :
  AbstractResolver<IntervalBoundsSeries, DoubleInterval>
{
}
