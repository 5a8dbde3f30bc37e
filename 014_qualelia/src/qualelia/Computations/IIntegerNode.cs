/*
 * Scoped node with named members that exposes an int-typed Count expression.
 */
using System;

namespace qualelia.Computations
{
    public interface IIntegerNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode
    {
        ITypedExpression<int> Count { get; }
    }
}
