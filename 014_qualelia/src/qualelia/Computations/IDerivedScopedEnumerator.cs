/*
 * Typed scoped enumerator whose Source is a specific TNode; IDerivedVisitor receives it in
 * Dispatch together with a next action.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface IDerivedScopedEnumerator<TNode, T> : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost, ITypedScopedEnumerator<T>, IScopedEnumerator, IDisposer where TNode : ITypedScoped<T>
    {
        TNode Source { get; }
    }
}
