/*
 * Source that opens untyped or typed enumerators per ComputationKey and exposes its Inner
 * expression.
 */
namespace qualelia.Computations
{
    public interface IMemberSource : IServiceHost
    {
        ITupleEnumerator Open(ComputationKey key);
        ITypedEnumerator<T> Open<T>(ComputationKey key);
        IExpression Inner { get; }
    }
}
