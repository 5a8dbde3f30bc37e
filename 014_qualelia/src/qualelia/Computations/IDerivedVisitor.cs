/*
 * Visitor whose Dispatch receives an enumerator over a specific TNode plus a next Action.
 */
using System;

namespace qualelia.Computations
{
    public interface IDerivedVisitor<TNode, T> : ITypedVisitor<T>, IVisitor where TNode : ITypedScoped<T>
    {
        void Dispatch(IDerivedScopedEnumerator<TNode, T> enumerator, Action next);
    }
}
