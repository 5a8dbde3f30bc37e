using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval container.
/// </summary>
public sealed partial class IndexedIntervalSeries :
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
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<DoubleInterval> CreateStream(ComputationKey key) => new IndexedIntervalSeriesEnumerator(this, key);
}
