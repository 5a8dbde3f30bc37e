/*
 * Bool-valued node built from two expressions of type T, DisplayName and Tags, and evaluated by
 * PredicateNodeEvaluator<T>.
 */
namespace qualelia.Computations
{
	public sealed class PredicateNode<T> : KeyedSeries<bool>
	{
		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new PredicateNodeEvaluator<T>(this, key);

		public ITypedExpression<T> Tags { get; }
	}
}
