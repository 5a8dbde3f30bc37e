using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A doubly positioned container.
/// </summary>
public sealed partial class VectorTripleSeries :
  KeyedSeries<Vector>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<Vector> CreateEvaluator(ComputationKey key) => new VectorTripleEnumerator(this, key);

  /// <summary>
  /// Gets the value.
  /// </summary>
  /// <value>
  /// The value.
  /// </value>
  public ITypedExpression<double> Container => icc;

  /// <summary>
  /// Gets the node.
  /// </summary>
  /// <value>
  /// The node.
  /// </value>
  public ITypedExpression<Vector> Tags => ica;

  /// <summary>
  /// Gets the scores.
  /// </summary>
  /// <value>
  /// The scores.
  /// </value>
  public ITypedExpression<double> Scores => icb;

}
