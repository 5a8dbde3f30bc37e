using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Generic positioned value container.
/// </summary>
public sealed partial class VectorPairSeries :
  KeyedSeries<Vector>
{
  /// <summary>
  /// Gets the pairs.
  /// </summary>
  /// <value>
  /// The pairs.
  /// </value>
  public ITypedExpression<Vector> Pairs => icb;

  /// <summary>
  /// Makes the positioned iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<Vector> CreateEvaluator(ComputationKey key) => new VectorPairEnumerator(this, key);

  /// <summary>
  /// Gets the value.
  /// </summary>
  /// <value>
  /// The value.
  /// </value>
  public ITypedExpression<double> Container => icc;

  /// <summary>
  /// Gets the valued nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<Vector> Tags => ica;
}
