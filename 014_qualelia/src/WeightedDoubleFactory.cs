using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A weighted double statistics producer.
/// </summary>
public sealed class WeightedDoubleFactory :
  AbstractResolver<WeightedDoubleStatistics, double>
{
}
