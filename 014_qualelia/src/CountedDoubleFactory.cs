using System.Diagnostics.CodeAnalysis;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A counted double producer.
/// </summary>
public sealed class CountedDoubleFactory : 
  AbstractResolver<CountedDoubleSeries, double>
{
}
