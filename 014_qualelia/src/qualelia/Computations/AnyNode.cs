/*
 * Bool-valued node over one bool expression; CreateEvaluator returns a new AnyNodeEvaluator on
 * each call.
 */
namespace qualelia.Computations
{
	public class AnyNode : KeyedSeries<bool>
	{
		public ITypedExpression<bool> Name { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new AnyNodeEvaluator(this, key);
	}
}
