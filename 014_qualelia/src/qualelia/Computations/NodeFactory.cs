/*
 * Extension methods that wrap an expression in a new ForkNode, ChainNode, JoinNode or RelayNode;
 * each call allocates a fresh node around the same source expression.
 */
namespace qualelia.Computations
{
    public static class NodeFactory
    {
        public static ForkNode CreateSum(this IExpression source) => new ForkNode(source);
        public static ChainNode CreateProduct(this IExpression source) => new ChainNode(source);
        public static JoinNode CreateMin(this IExpression source) => new JoinNode(source);
        public static RelayNode CreateMax(this IExpression source) => new RelayNode(source);
    }
}
