/*
 * Bool-valued node with two bool expressions, Tags and Secondary, plus a Cursor3<bool> Container;
 * CreateEvaluator returns a new ConditionNodeEvaluator.
 */
namespace qualelia.Computations
{
	public sealed class ConditionNode : KeyedSeries<bool>
	{
		public ITypedExpression<bool> Tags { get; }

		public Cursor3<bool> Container { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new ConditionNodeEvaluator(this, key);

		public ITypedExpression<bool> Secondary { get; }
	}
}
