using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Base enumerator over an integer-indexed source.
/// </summary>
/// <typeparam name="TSource">The source node type.</typeparam>
/// <typeparam name="T">The item type.</typeparam>
public abstract partial class ScalarEnumeratorBase<TSource, T> :
  EnumeratorBase<TSource, T>
  where TSource : ITypedScoped<T>, IIntegerNode
{
  /// <summary>
  /// The index iterator.
  /// </summary>
  protected ITypedEnumerator<int> IndexSeries => ica;
}
