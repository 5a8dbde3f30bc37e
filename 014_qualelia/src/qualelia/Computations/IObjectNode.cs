/*
 * Base node contract that IExpression and INamedMembers build on: names, tags, a display name, an
 * Activate call and TryAs for typed views.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface IObjectNode : IEquatable<IObjectNode>, ICloneable, IDisposable, IServiceHost
    {
        IEnumerable<string> GetNames();
        string[] Tags { get; }
        string Name { get; }
        bool TryAs<T>(out T result) where T : IObjectNode;
        string DisplayName { get; }
        void Activate();
    }
}
