using System.Diagnostics.CodeAnalysis;
namespace qualelia.Computations;

/// <summary>
/// An enumerable function producer.
/// </summary>
public sealed class DoubleStatisticsFactory : 
  AbstractResolver<DoubleStatistics, double>
{
}
