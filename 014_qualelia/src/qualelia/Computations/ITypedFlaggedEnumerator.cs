/*
 * Typed enumerator over a mutable node; its Source returns ITypedMutableNode<T>, hiding the
 * untyped IMutableNode Source from IFlaggedEnumerator.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedFlaggedEnumerator<T> : IEnumeratorOf<T>, System.Collections.Generic.IEnumerator<T>, System.Collections.Generic.IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, ITypedEnumerator<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IFlaggedEnumerator
    {
        ITypedMutableNode<T> Source { get; }
    }
}
