/*
 * Visitor that dispatches over scoped enumerators of any ITypedScoped<T> node.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedVisitor<T> : IVisitor
    {
        void Dispatch(IDerivedScopedEnumerator<ITypedScoped<T>, T> enumerator, Action next);
    }
}
