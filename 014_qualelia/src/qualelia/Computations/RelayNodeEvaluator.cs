/*
 * WindowBase evaluator for RelayNode; the constructor only forwards node and key to the base.
 */
namespace qualelia.Computations
{
	public sealed class RelayNodeEvaluator : WindowBase<RelayNode, double>
	{
		public RelayNodeEvaluator(RelayNode node, ComputationKey key)
			: base(node, key) { }
	}
}
