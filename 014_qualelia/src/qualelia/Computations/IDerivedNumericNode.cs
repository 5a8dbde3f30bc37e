/*
 * Integer scoped node that also exposes a double-typed Lower expression.
 */
using System;

namespace qualelia.Computations
{
    public interface IDerivedNumericNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode
    {
        ITypedExpression<double> Lower { get; }
    }
}
