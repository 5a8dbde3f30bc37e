/*
 * Grouped member set whose Value is typed as T, hiding the INamedMembers Value.
 */
using System;

namespace qualelia.Computations
{
    public interface IGroupedTyped<T> : IEquatable<IObjectNode>, ICloneable, IDisposable, INamedMembers, IObjectNode, IServiceHost, IGroupedMembers
    {
        T Value { get; }
    }
}
