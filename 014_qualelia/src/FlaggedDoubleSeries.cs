using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Function container with flags.
/// </summary>
public sealed partial class FlaggedDoubleSeries :
  KeyedSeries<double>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new FlaggedDoubleSeriesEnumerator(this, key);

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> DisplayName => ica;

  /// <summary>
  /// Gets the flags.
  /// </summary>
  /// <value>
  /// The flags.
  /// </value>
  public ITypedExpression<bool> Tags => icb;
}
