/*
 * Sealed AbstractResolver subclass whose only member is an empty public constructor.
 */
namespace qualelia.Computations
{
    public sealed class AverageAggregate<TNode, T> : AbstractResolver<TNode, T> where TNode : ITypedScoped<T>
    {
        public AverageAggregate()
        {
        }
    }
}
