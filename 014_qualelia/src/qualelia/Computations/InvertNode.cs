/*
 * Bool-valued node over one bool expression; CreateEvaluator returns a new InvertNodeEvaluator per
 * key.
 */
namespace qualelia.Computations
{
	public sealed class InvertNode : KeyedSeries<bool>
	{
		public ITypedExpression<bool> Name { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new InvertNodeEvaluator(this, key);
	}
}
