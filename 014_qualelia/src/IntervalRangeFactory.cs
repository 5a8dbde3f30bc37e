using System.Diagnostics.CodeAnalysis;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval range producer.
/// </summary>
public sealed class IntervalRangeFactory : 
  AbstractResolver<IntervalRangeStatistics, DoubleInterval>
{
}
