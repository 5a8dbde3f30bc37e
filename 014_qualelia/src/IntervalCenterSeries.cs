using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container.
/// </summary>
public sealed partial class IntervalCenterSeries :
  ItemSeries<DoubleInterval>
{
  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Name => ica;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new IntervalCenterEnumerator(this, key);
}
