/*
 * Typed mutable node that exposes its wrapped expression as the specific TExpression type.
 */
using System;

namespace qualelia.Computations
{
    public interface IDerivedMutableNode<TExpression, T> : IEquatable<IObjectNode>, ICloneable, IDisposable, ITypedMutableNode<T>, ITypedExpression<T>, IExpression, IObjectNode, IServiceHost, IMutableNode where TExpression : ITypedExpression<T>
    {
        TExpression Source { get; }
    }
}
