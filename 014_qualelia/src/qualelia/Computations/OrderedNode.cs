/*
 * Node yielding T from two T expressions, Tags and DisplayName, evaluated by a new
 * OrderedNodeEvaluator<T> each call.
 */
namespace qualelia.Computations
{
	public sealed class OrderedNode<T> : KeyedSeries<T>
	{
		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new OrderedNodeEvaluator<T>(this, key);

		public ITypedExpression<T> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }
	}
}
