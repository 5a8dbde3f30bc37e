/*
 * Typed expression made from a source of named members and a step expression of T; Name returns
 * the step and IsActive returns the source.
 */
using System;
using System.Collections.Concurrent;
using NodaTime;
namespace qualelia.Computations;

public class ChainedStep<TSource, TStep, T> : NamedItem, ITypedExpression<T>, INamedMembers where TSource : INamedMembers where TStep : ITypedExpression<T>
{
    TSource source;
    TStep step;
    public TStep Name { get => step; private set => step = value; }
    public IVectorMath<T> Output { get; }
    public TSource IsActive { get => this.source ; private set => this.source = value; }
    public TimeSpan Window { get; }
    public ValueKind Options { get; }
    /// <summary>
    /// The non-generic IExpression view returns the same Output object.
    /// </summary>
    IScalar IExpression.Output => this.Output;
}
