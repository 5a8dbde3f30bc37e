/*
 * Typed enumerator that is both scoped and bound; ITypedBoundNode<T>.CreateStream returns it, and
 * its Source gives that typed node back.
 */
namespace qualelia.Computations
{
    public interface ITypedBoundEnumerator<T> : IEnumeratorOf<T>, System.Collections.Generic.IEnumerator<T>, System.Collections.Generic.IEnumerable<T>, System.IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, ITypedEnumerator<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost, ITypedScopedEnumerator<T>, IBoundEnumerator, IScopedEnumerator, IDisposer
    {
        ITypedBoundNode<T> Source { get; }
    }
}
