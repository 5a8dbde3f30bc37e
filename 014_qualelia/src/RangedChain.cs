/*
 * Chained step that also exposes a range, copying the step's Offset and Limit once at
 * construction.
 */
namespace qualelia.Computations;
public class RangedChain<TSource, TStep, T> : ChainedStep<TSource, TStep, T>, IRangeExpression where TSource : INamedMembers where TStep : ITypedExpression<T>, IRangeExpression
{
    public long Offset { get; }
    public RangedChain(TSource source, TStep step) : base(source, step) { Offset = step.Offset; Limit = step.Limit; }
    public long Limit { get; }
}
