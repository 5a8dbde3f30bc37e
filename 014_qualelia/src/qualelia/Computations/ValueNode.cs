/*
 * Bool-valued node over two T expressions, Tags and DisplayName, evaluated by a new
 * ValueNodeEvaluator<T> per call.
 */
namespace qualelia.Computations
{
	public sealed class ValueNode<T> : KeyedSeries<bool>
	{
		public ITypedExpression<T> Tags { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new ValueNodeEvaluator<T>(this, key);

		public ITypedExpression<T> DisplayName { get; }
	}
}
