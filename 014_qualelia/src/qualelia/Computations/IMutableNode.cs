/*
 * Expression node with attach and detach calls, per-key update, invalidation and staleness checks,
 * plus a wrapped Source expression, a grouped Context and a registry.
 */
using System;

namespace qualelia.Computations
{
    public interface IMutableNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost
    {
        void Attach();
        void Detach();
        IExpression Source { get; }
        void Update(ComputationKey key);
        bool NeedsUpdate(ComputationKey key);
        IGroupedMembers Context { get; }
        void Invalidate(ComputationKey key);
        ComputationRegistry Options2 { get; }
    }
}
