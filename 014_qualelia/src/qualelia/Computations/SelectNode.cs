/*
 * Bool-valued node over two T expressions, Tags and DisplayName, evaluated by a new
 * SelectNodeEvaluator<T> each call.
 */
namespace qualelia.Computations
{
	public sealed class SelectNode<T> : KeyedSeries<bool>
	{
		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new SelectNodeEvaluator<T>(this, key);

		public ITypedExpression<T> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }
	}
}
