using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A counted double container.
/// </summary>
public sealed partial class CountedDoubleSeries :
  KeyedSeries<double>,
  INamedMembers,
  IIntegerNode
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new CountedDoubleEnumerator(this, key);

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> DisplayName => ica;

  /// <summary>
  /// Gets the indices.
  /// </summary>
  /// <value>
  /// The indices.
  /// </value>
  public ITypedExpression<int> Count => icb;
}
