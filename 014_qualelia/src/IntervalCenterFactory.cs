using System.Diagnostics.CodeAnalysis;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container producer.
/// </summary>
public sealed class IntervalCenterFactory : 
  AbstractResolver<IntervalCenterSeries, DoubleInterval>
{
}
