/*
 * Scoped node whose CreateStream opens an IBoundEnumerator for a given ComputationKey.
 */
using System;

namespace qualelia.Computations
{
    public interface IBoundNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, INamedMembers, IObjectNode, IServiceHost, IScopedNode
    {
        IBoundEnumerator CreateStream(ComputationKey key);
    }

}
