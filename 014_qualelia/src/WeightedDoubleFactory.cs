using qualelia.Computations.Structures;

/// <summary>
/// A weighted double statistics producer.
/// </summary>
public sealed class WeightedDoubleFactory :
  AbstractResolver<WeightedDoubleStatistics, double>
{
}
