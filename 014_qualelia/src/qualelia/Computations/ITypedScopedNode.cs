/*
 * Typed scoped node adding a second typed expression, the ITypedExpression<T> Output2.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedScopedNode<T> : ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, ITypedScoped<T>, IScopedNode
    {
        ITypedExpression<T> Output2 { get; }
    }
}
