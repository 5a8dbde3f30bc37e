using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Discontinuous function container.
/// </summary>
public sealed partial class MaskedDoubleSeries :
  KeyedSeries<double>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new MaskedDoubleSeriesEnumerator(this, key);

  /// <summary>
  /// Gets the node.
  /// </summary>
  /// <value>
  /// The node.
  /// </value>
  public ITypedExpression<double> DisplayName => ica;

  /// <summary>
  /// Gets the flag.
  /// </summary>
  /// <value>
  /// The flag.
  /// </value>
  public ITypedExpression<bool> Tags => icb;
}
