/*
 * Bool-valued node over two T expressions, DisplayName and Tags, evaluated by a new
 * FilterNodeEvaluator<T> each call.
 */
namespace qualelia.Computations
{
	public sealed class FilterNode<T> : KeyedSeries<bool>
	{
		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new FilterNodeEvaluator<T>(this, key);

		public ITypedExpression<T> Tags { get; }
	}
}
