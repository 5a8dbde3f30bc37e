/*
 * Untyped computation node: Evaluate gives one result for a ComputationKey, Compile opens a tuple
 * enumerator for that key, and TryCast attempts a typed view.
 */
using System;

namespace qualelia.Computations
{
    public interface IExpression : IEquatable<IObjectNode>, ICloneable, IDisposable, IObjectNode, IServiceHost
    {
        object Evaluate(ComputationKey key);
        ValueKind Options { get; }
        IScalar Output { get; }
        ITupleEnumerator Compile(ComputationKey key);
        Type GetValueType();
        bool TryCast<T>(out ITypedExpression<T> result);
        qualelia.Computations.IExpression AsNode();
    }
}
