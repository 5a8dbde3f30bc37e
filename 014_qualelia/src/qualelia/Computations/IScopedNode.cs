/*
 * Named-member expression; CreateEvaluator opens an IScopedEnumerator per key, Unwrap returns an
 * expression.
 */
using System;

namespace qualelia.Computations
{
    public interface IScopedNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost
    {
        IExpression Unwrap();
        IScopedEnumerator CreateEvaluator(ComputationKey key);
    }
}
