/*
 * Visitor over member sources that keeps a per-type cache of type descriptors, a type registry and
 * a scope resolver, and exposes them to subclasses through protected properties.
 */
using System;
using System.Collections.Concurrent;
namespace qualelia.Computations;

public partial class ComputeHost :
  ChildVisitor<IMemberSource>
{
    /// <summary>
    /// Concurrent map, so lookups and additions from several threads don't need extra locking.
    /// </summary>
    readonly ConcurrentDictionary<Type, TypeDescriptor>
      handlerCache;
    readonly IScopeResolver loader;
    readonly
      TypeCache registry;
    protected ConcurrentDictionary<Type, TypeDescriptor>
      HandlerCache => this.handlerCache;
    protected TypeCache Registry => this.registry;
    protected ComputationLexer Catalog => this.catalog;
    protected ComputationParser Factory => this.factory;
    protected IScopeResolver Loader => this.loader;
}
