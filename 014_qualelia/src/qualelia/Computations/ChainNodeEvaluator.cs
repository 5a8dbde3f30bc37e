/*
 * WindowBase evaluator for ChainNode; the constructor only forwards node and key to the base.
 */
namespace qualelia.Computations
{
	public sealed class ChainNodeEvaluator : WindowBase<ChainNode, double>
	{
		public ChainNodeEvaluator(ChainNode node, ComputationKey key)
			: base(node, key) { }
	}
}
