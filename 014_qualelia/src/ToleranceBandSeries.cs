using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A tolerance band container.
/// </summary>
public sealed partial class ToleranceBandSeries :
  KeyedSeries<ToleranceBand>
{
  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<Candlestick> DisplayName => ica;

  /// <summary>
  /// Gets the percentiles.
  /// </summary>
  /// <value>
  /// The percentiles.
  /// </value>
  public Cursor3<double> Tags => icb;

  /// <summary>
  /// Makes the band iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<ToleranceBand> CreateEvaluator(ComputationKey key) => new ToleranceBandEnumerator(this, key);
}
