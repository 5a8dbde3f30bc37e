/*
 * Typed scoped bound node whose CreateStream returns ITypedBoundEnumerator<T>, hiding the untyped
 * IBoundNode.CreateStream.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedBoundNode<T> : ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, ITypedScoped<T>, IBoundNode, IScopedNode
    {
        ITypedBoundEnumerator<T> CreateStream(ComputationKey key);
    }
}
