using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An interval container.
/// </summary>
public sealed class IntervalSeries :
  ItemSeries<DoubleInterval>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new icfd(this, key);
}
