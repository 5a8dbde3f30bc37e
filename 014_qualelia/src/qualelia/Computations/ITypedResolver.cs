/*
 * Resolver taking a typed scoped node and returning a typed expression.
 */
namespace qualelia.Computations
{
    public interface ITypedResolver<T> : IResolver
    {
        ResolveStatus Resolve(ITypedScoped<T> node, out ITypedExpression<T> result);
    }
}
