/*
 * Node yielding T from two T expressions, Tags and DisplayName; CreateEvaluator returns a new
 * ZippedNodeEvaluator<T> per key.
 */
namespace qualelia.Computations
{
	public sealed class ZippedNode<T> : KeyedSeries<T>
	{
		public ITypedExpression<T> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new ZippedNodeEvaluator<T>(this, key);
	}
}
