/*
 * Bool-valued node over one bool expression; CreateEvaluator builds a new BoolNodeEvaluator bound
 * to this node and key.
 */
namespace qualelia.Computations
{
	public class BoolNode : KeyedSeries<bool>
	{
		public ITypedExpression<bool> Name { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new BoolNodeEvaluator(this, key);
	}
}
