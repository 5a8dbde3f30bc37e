/*
 * Sealed AbstractResolver subclass over ITypedScoped nodes, adding only an empty constructor.
 */
namespace qualelia.Computations
{
    public sealed class CountAggregate<TNode, T> : AbstractResolver<TNode, T> where TNode : ITypedScoped<T>
    {
        public CountAggregate()
        {
        }
    }
}
