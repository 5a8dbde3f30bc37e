using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An enumerable container.
/// </summary>
public sealed partial class DoubleStatistics : 
  KeyedSeries<double>,
  INamedMembers,
  IIntegerNode
{
  /// <summary>
  /// Gets the values.
  /// </summary>
  /// <value>
  /// The values.
  /// </value>
  public ITypedExpression<double> DisplayName => ica;

  /// <summary>
  /// Makes the function iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new DoubleStatisticsEnumerator(this, key);

  /// <summary>
  /// Gets the indices.
  /// </summary>
  /// <value>
  /// The indices.
  /// </value>
  public ITypedExpression<int> Count => icb;
}
