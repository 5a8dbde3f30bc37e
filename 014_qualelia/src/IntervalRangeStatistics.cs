using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

/// <summary>
/// Double interval range container.
/// </summary>
public sealed partial class IntervalRangeStatistics :
  KeyedSeries<DoubleInterval>,
  INamedMembers,
  IIntegerNode,
  IDerivedNumericNode
{
  /// <summary>
  /// Gets the lower values.
  /// </summary>
  /// <value>
  /// The lower values.
  /// </value>
  public ITypedExpression<double> Lower => icb;

  /// <summary>
  /// Gets the indexes.
  /// </summary>
  /// <value>
  /// The indexes.
  /// </value>
  public ITypedExpression<int> Count => icc;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key) => new IntervalRangeEnumerator(this, key);

  /// <summary>
  /// Gets the values.
  /// </summary>
  /// <value>
  /// The values.
  /// </value>
  public ITypedExpression<double> Tags => ica;
}
