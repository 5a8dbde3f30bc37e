using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An integer statistics container.
/// </summary>
public sealed partial class IntegerStatistics :
  KeyedSeries<int>,
  INamedMembers,
  IIntegerNode
{
  /// <summary>
  /// Gets the counts.
  /// </summary>
  /// <value>
  /// The counts.
  /// </value>
  public ITypedExpression<int> Count => ice;

  /// <summary>
  /// Gets the minimum.
  /// </summary>
  /// <value>
  /// The minimum.
  /// </value>
  public ITypedExpression<double> Minimum => icc;

  /// <summary>
  /// Gets the maximum.
  /// </summary>
  /// <value>
  /// The maximum.
  /// </value>
  public ITypedExpression<double> Maximum => icd;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<int> CreateEvaluator(ComputationKey key) => new IntegerStatisticsEnumerator(this, key);

  /// <summary>
  /// Gets the average.
  /// </summary>
  /// <value>
  /// The average.
  /// </value>
  public ITypedExpression<double> Average => icb;

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Container => ica;
}
