using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A flag interval container.
/// </summary>
public sealed partial class FlagIntervalSeries :
  KeyedSeries<DoubleInterval>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<DoubleInterval> CreateEvaluator(ComputationKey key) => new FlagIntervalEnumerator(this, key);

  /// <summary>
  /// Gets the flags.
  /// </summary>
  /// <value>
  /// The flags.
  /// </value>
  public ITypedExpression<bool> Tags => icb;

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<bool> DisplayName => ica;
}
