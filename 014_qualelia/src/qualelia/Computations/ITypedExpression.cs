/*
 * Expression whose Evaluate returns T directly and whose Output is an IVectorMath<T>.
 */
using System;

namespace qualelia.Computations
{
    public interface ITypedExpression<T> : System.IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        IVectorMath<T> Output { get; }
        T Evaluate(ComputationKey key);
    }
}
