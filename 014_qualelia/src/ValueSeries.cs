using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Value container.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class ValueSeries<T> :
  KeyedSeries<T>
{
  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key) => new ValueSeriesEnumerator<T>(this, key);

  /// <summary>
  /// Gets the values.
  /// </summary>
  /// <value>
  /// The values.
  /// </value>
  public ITypedExpression<T> Name => ica;
}
