using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container.
/// </summary>
public sealed partial class IntervalBoundsSeries : 
  ItemSeries<DoubleInterval>
{
  /// <summary>
  /// Gets the node.
  /// </summary>
  /// <value>
  /// The node.
  /// </value>
  public ITypedExpression<double> Name => ica;

  /// <summary>
  /// Makes the interval iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new IntervalBoundsEnumerator(this, key);
}
