using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An extended generic container.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class SingleValueSeries<T> :
  ItemSeries<T>
{
  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<T> Name => ica;

  /// <summary>
  /// Makes the generic iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedBoundEnumerator<T> CreateStream(ComputationKey key) => new SingleValueEnumerator<T>(this, key);
}
