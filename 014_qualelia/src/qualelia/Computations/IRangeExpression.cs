/*
 * Expression that carries a long Offset and a long Limit.
 */
using System;

namespace qualelia.Computations
{
    public interface IRangeExpression : System.IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        long Offset { get; }
        long Limit { get; }
    }
}
