/*
 * Untyped resolver turning a scoped node into an expression plus a ResolveStatus.
 */
namespace qualelia.Computations
{
    public interface IResolver
    {
        ResolveStatus Resolve(IScopedNode node, out IExpression result);
    }
}
