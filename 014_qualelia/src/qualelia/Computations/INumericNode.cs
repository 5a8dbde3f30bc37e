/*
 * Integer scoped node adding double-typed Maximum and Minimum expressions to the inherited Count.
 */
using System;

namespace qualelia.Computations
{
    public interface INumericNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode, IIntegerNode
    {
        ITypedExpression<double> Maximum { get; }
        ITypedExpression<double> Minimum { get; }
    }
}
