namespace qualelia.Computations;
/// <summary>
/// A double value container.
/// </summary>
public sealed partial class DoubleValueSeries :
  KeyedSeries<double>
{
  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<double> Name => ica;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key) => new DoubleValueEnumerator(this, key);
}
