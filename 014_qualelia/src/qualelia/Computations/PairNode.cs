/*
 * Node yielding T from two T expressions, Tags and DisplayName; CreateEvaluator returns a new
 * PairNodeEvaluator<T> per key.
 */
namespace qualelia.Computations
{
	public sealed class PairNode<T> : KeyedSeries<T>
	{
		public ITypedExpression<T> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new PairNodeEvaluator<T>(this, key);
	}
}
