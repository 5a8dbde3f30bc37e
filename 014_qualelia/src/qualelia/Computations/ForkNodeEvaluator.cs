/*
 * WindowBase evaluator for ForkNode; the constructor only passes node and key to the base.
 */
namespace qualelia.Computations
{
	public sealed class ForkNodeEvaluator : WindowBase<ForkNode, double>
	{
		public ForkNodeEvaluator(ForkNode node, ComputationKey key)
			: base(node, key) { }
	}
}
