/*
 * Typed scoped node: Unwrap returns ITypedExpression<T> and CreateEvaluator a typed scoped
 * enumerator, hiding IScopedNode's untyped versions.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedScoped<T> : ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode
    {
        ITypedExpression<T> Unwrap();
        ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key);
    }
}
