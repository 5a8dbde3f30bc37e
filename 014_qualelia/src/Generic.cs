/*
 * Abstract base classes for visitors and resolvers over nodes constrained to ITypedScoped<T>, plus
 * SearchState, which pairs a scoped enumerator with an array of child visitors.
 */
using System;
namespace qualelia.Computations;

public abstract partial class AbstractProcessor<TNode, T> : IDerivedVisitor<TNode, T>, ITypedVisitor<T>, IVisitor where TNode : ITypedScoped<T>
{
    protected AbstractProcessor()
    {
    }

    /// <summary>
    /// A derived processor receives the enumerator and a next callback. What is visited, and
    /// whether next runs, is up to each implementation.
    /// </summary>
    public abstract void Dispatch(IDerivedScopedEnumerator<TNode, T> enumerator, Action next);
}

public abstract partial class AbstractResolver<TNode, T> : IDerivedResolver<TNode, T>, ITypedResolver<T>, IResolver where TNode : ITypedScoped<T>
{
    protected AbstractResolver()
    {
    }

    /// <summary>
    /// Reports the outcome as a ResolveStatus (Available, Failure or Pending) and hands back any
    /// resolved expression through result.
    /// </summary>
    public abstract ResolveStatus Resolve(TNode node, out ITypedExpression<T> result);
}

public sealed class SearchState<TNode, T> : IDisposer where TNode : ITypedScoped<T>
{
    private readonly IDerivedScopedEnumerator<TNode, T> dispatcher;
    private readonly IDerivedVisitor<TNode, T>[] children;

    public IDerivedScopedEnumerator<TNode, T> Dispatcher => this.dispatcher;

    public IDerivedVisitor<TNode, T>[] Children => this.children;
}
