using qualelia.Computations.Structures;
namespace qualelia.Computations;

// Data Serie Container  

/// <summary>
/// Enumerable interval container.
/// </summary>
public sealed partial class IntervalStatistics : 
  KeyedSeries<DoubleInterval>,
  INamedMembers,
  IIntegerNode,
  IDerivedNumericNode
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key) => new IntervalStatisticsEnumerator(this, key);

  /// <summary>
  /// Gets the indices.
  /// </summary>
  /// <value>
  /// The indices.
  /// </value>
  public ITypedExpression<int> Count => icc;

  /// <summary>
  /// Gets the left nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Lower => icb;

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Tags => ica;
}
