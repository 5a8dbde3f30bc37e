/*
 * Node yielding T from one T expression; CreateEvaluator returns a new SingleNodeEvaluator<T> per
 * call.
 */
namespace qualelia.Computations
{
	public sealed class SingleNode<T> : KeyedSeries<T>
	{
		public ITypedExpression<T> Name { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new SingleNodeEvaluator<T>(this, key);
	}
}
