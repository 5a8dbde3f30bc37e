using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An enumerable interval producer.
/// </summary>
public sealed class IntervalStatisticsFactory :
  AbstractResolver<IntervalStatistics, DoubleInterval>
{
}
