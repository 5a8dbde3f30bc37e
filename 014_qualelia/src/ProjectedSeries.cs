using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Collection producer.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class ProjectedSeries<T> :
  KeyedSeries<T>
{

  /// <summary>
  /// Gets the array.
  /// </summary>
  /// <value>
  /// The array.
  /// </value>
  public ITypedExpression<T> Name => ica;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key) => new ProjectedSeriesEnumerator<T>(this, key);
}
