/*
 * Lookup hub keyed by name: it opens enumerators, evaluates values, returns member sets, sources
 * and bindings, and parses text into a TokenCatalog. Most lookups come both with and without a
 * ComputationKey, and in untyped and generic forms.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace qualelia.Computations
{
    public interface IScopeResolver : IServiceHost
    {
        ITupleEnumerator Open(string name, ComputationKey key);
        IMemberSource GetSource(string name);
        IEnumerable<INamedMembers> GetMemberSets();
        object Evaluate(string name);
        T Evaluate<T>(string name);
        T EvaluateScoped<T>(ITypedScoped<T> node, ComputationKey key);
        /// <summary>
        /// The three Parse overloads differ only in which assemblies accompany the text and
        /// version: none, a single one, or a sequence.
        /// </summary>
        TokenCatalog Parse(string text, int version, Assembly assembly);
        TokenCatalog Parse(string text, int version);
        ITypedEnumerator<T> Open<T>(string name, ComputationKey key);
        IEnumerable<ItemBinding> GetBindings();
        IEnumerable<IMemberSource> GetSource(IEnumerable<string> names);
        ITypedEnumerator<T> OpenScoped<T>(ITypedScoped<T> node, ComputationKey key);
        TokenCatalog Parse(string text, int version, IEnumerable<Assembly> assemblies);
        T Evaluate<T>(string name, ComputationKey key);
        /// <summary>
        /// Returns an IScopeResolver, so a Configure call can be chained into further lookups.
        /// </summary>
        IScopeResolver Configure(Action<BuildOptions> configure);
        INamedMembers GetMembers(string name);
        object Evaluate(string name, ComputationKey key);
        ITupleEnumerator Open(string name);
        TypeCache Registry { get; }
        ITypedEnumerator<T> Open<T>(string name);
    }
}
