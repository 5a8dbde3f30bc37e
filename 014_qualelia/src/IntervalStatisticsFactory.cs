using qualelia.Computations.Structures;

/// <summary>
/// An enumerable interval producer.
/// </summary>
public sealed class IntervalStatisticsFactory :
  AbstractResolver<IntervalStatistics, DoubleInterval>
{
}
