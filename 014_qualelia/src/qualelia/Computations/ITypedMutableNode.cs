/*
 * Typed mutable node whose Source is narrowed to ITypedExpression<T>.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedMutableNode<T> : ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost, IMutableNode
    {
        ITypedExpression<T> Source { get; }
    }
}
