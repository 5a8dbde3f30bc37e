/*
 * Node yielding T from a T expression and a double Tags expression, evaluated by a new
 * WeightedNodeEvaluator<T> per call.
 */
namespace qualelia.Computations
{
	public sealed class WeightedNode<T> : KeyedSeries<T>
	{
		public ITypedExpression<T> DisplayName { get; }

		public ITypedExpression<double> Tags { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new WeightedNodeEvaluator<T>(this, key);
	}
}
