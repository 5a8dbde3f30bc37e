using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval point container.
/// </summary>
public sealed partial class IntervalPointSeries :
  ItemSeries<DoubleInterval>
{
  /// <summary>
  /// Makes the interval point iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new IntervalPointEnumerator(this, key);

  /// <summary>
  /// Gets the node.
  /// </summary>
  /// <value>
  /// The node.
  /// </value>
  public ITypedExpression<double> Name => ica;
}
