/*
 * Typed resolver that accepts a specific scoped node type TNode.
 */
namespace qualelia.Computations
{
    public interface IDerivedResolver<TNode, T> : ITypedResolver<T>, IResolver where TNode : ITypedScoped<T>
    {
        ResolveStatus Resolve(TNode node, out ITypedExpression<T> result);
    }
}
