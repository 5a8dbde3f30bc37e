/*
 * WindowBase evaluator for JoinNode; the constructor just forwards node and key to the base.
 */
namespace qualelia.Computations
{
	public sealed class JoinNodeEvaluator : WindowBase<JoinNode, double>
	{
		public JoinNodeEvaluator(JoinNode node, ComputationKey key)
			: base(node, key) { }
	}
}
