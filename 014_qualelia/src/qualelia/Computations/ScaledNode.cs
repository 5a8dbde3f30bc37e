/*
 * Node yielding T from a T expression and a double expression, Tags, evaluated by
 * ScaledNodeEvaluator<T>.
 */
namespace qualelia.Computations
{
	public sealed class ScaledNode<T> : KeyedSeries<T>
	{
		public ITypedExpression<double> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new ScaledNodeEvaluator<T>(this, key);
	}
}
