using qualelia.Computations.Structures;
using System.Collections.Generic;
namespace qualelia.Computations;

/// <summary>
/// Composite container.
/// </summary>
public sealed partial class VectorListSeries :
  KeyedSeries<Vector>
{
  /// <summary>
  /// Makes the composite iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<Vector> CreateEvaluator(ComputationKey key) => new VectorListEnumerator(this, key);

  /// <summary>
  /// Gets all the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public IReadOnlyList<ITypedExpression<double>> Name => ica;
}
