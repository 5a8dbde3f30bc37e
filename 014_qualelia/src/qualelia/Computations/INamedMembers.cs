/*
 * Member container addressed both by string name and by integer index, with typed lookups
 * constrained to IObjectNode. Each lookup family (Get, Find, TryGet, TryFind, GetOrDefault,
 * FindOrDefault, TryGetMember, GetMember) has a name form and an index form, and the Try variants
 * report success as a bool with the node in an out parameter.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface INamedMembers : IEquatable<IObjectNode>, ICloneable, IDisposable, IObjectNode, IServiceHost
    {
        T Get<T>(int index) where T : IObjectNode;

        bool TryFind<T>(int index, out T result) where T : IObjectNode;

        /// <summary>
        /// Returns untyped nodes; OfType&lt;T&gt; and GetAll&lt;T&gt; give the typed sequences.
        /// </summary>
        IEnumerable<IObjectNode> GetMembers();

        void Refresh();

        bool TryGet<T>(string name, out T result) where T : IObjectNode;

        IObjectNode GetMember(string name);

        T FindOrDefault<T>(int index, T fallback) where T : IObjectNode;

        /// <summary>
        /// Unlike the other generic members, Contains&lt;T&gt; places no IObjectNode constraint on
        /// T.
        /// </summary>
        bool Contains<T>(string name);

        bool TryGet<T>(int index, out T result) where T : IObjectNode;

        IEnumerable<T> OfType<T>() where T : IObjectNode;

        bool Contains(string name);

        bool TryGetMember(string name, out IObjectNode member);

        TimeSpan Window { get; }

        bool TryFind<T>(string name, out T result) where T : IObjectNode;

        T Find<T>(string name) where T : IObjectNode;

        T Get<T>(string name) where T : IObjectNode;

        bool TryGetMember(int index, out IObjectNode member);

        T FindOrDefault<T>(string name, T fallback) where T : IObjectNode;

        T GetOrDefault<T>(string name, T fallback) where T : IObjectNode;

        IObjectNode GetMember(int index);

        T GetOrDefault<T>(int index, T fallback) where T : IObjectNode;

        IEnumerable<T> GetAll<T>() where T : IObjectNode;

        T Find<T>(int index) where T : IObjectNode;
    }
}
