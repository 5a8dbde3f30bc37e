using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A simple interval container.
/// </summary>
public sealed partial class IntervalValueSeries :
  ItemSeries<DoubleInterval>
{
  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public IExpression Name => ica;

  /// <summary>
  /// Makes the interval iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new IntervalValueEnumerator(this, key);
}
