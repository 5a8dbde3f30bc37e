using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A weighted double statistics container.
/// </summary>
public sealed partial class WeightedDoubleStatistics :
  KeyedSeries<double>,
  INamedMembers,
  INumericNode,
  IIntegerNode
  {
  /// <summary>
  /// Gets the counts.
  /// </summary>
  /// <value>
  /// The counts.
  /// </value>
  public ITypedExpression<int> Count => icd;

  /// <summary>
  /// Gets the minimum.
  /// </summary>
  /// <value>
  /// The minimum.
  /// </value>
  public ITypedExpression<double> Minimum => icb;

  /// <summary>
  /// Gets the maximum.
  /// </summary>
  /// <value>
  /// The maximum.
  /// </value>
  public ITypedExpression<double> Maximum => icc;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new WeightedDoubleEnumerator(this, key);

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Total => ica;
}
