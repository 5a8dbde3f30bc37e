/*
 * Named member set that also reports a registry, a version number, a count and an inner
 * INamedMembers value.
 */
using System;

namespace qualelia.Computations
{
    public interface IGroupedMembers : IEquatable<IObjectNode>, ICloneable, IDisposable, INamedMembers, IObjectNode, IServiceHost
    {
        ComputationRegistry Registry { get; }
        int GetVersion();
        INamedMembers Value { get; }
        int GetCount();
    }
}
