/*
 * An abstract keyed series step that returns itself as its expression node. It answers the untyped
 * scoped-node calls by forwarding to its typed CreateEvaluator and Normalize.
 */
namespace qualelia.Computations;
public abstract partial class KeyedSeries<TValue> : ChainedStep<ExpiringCache, ValueHolder<TValue>, TValue>, ITypedExpression<TValue>, INamedMembers, ITypedScoped<TValue>, IScopedNode
{
    public override IExpression AsNode()
    {
        return this;
    }

    private ITypedResolver<TValue>[] Resolvers => _resolvers;

    IScopedEnumerator IScopedNode.CreateEvaluator(ComputationKey key)
    {
        return CreateEvaluator(key);
    }

    IExpression IScopedNode.Normalize()
    {
        return Normalize();
    }
}
