using System.Diagnostics.CodeAnalysis;

/// <summary>
/// An enumerable function producer.
/// </summary>
public sealed class DoubleStatisticsFactory : 
  AbstractResolver<DoubleStatistics, double>
{
}
