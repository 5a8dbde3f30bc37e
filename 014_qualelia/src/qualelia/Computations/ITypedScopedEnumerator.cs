/*
 * Typed scoped enumerator whose Source is an ITypedScoped<T>; ITypedScoped<T>.CreateEvaluator
 * returns this type.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedScopedEnumerator<T> : IEnumeratorOf<T>, System.Collections.Generic.IEnumerator<T>, System.Collections.Generic.IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, ITypedEnumerator<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IScopedEnumerator, IDisposer
    {
        ITypedScoped<T> Source { get; }
    }
}
