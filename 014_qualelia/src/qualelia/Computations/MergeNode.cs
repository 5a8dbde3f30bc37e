/*
 * Bool-valued node over two T expressions, DisplayName and Tags, evaluated by a new
 * MergeNodeEvaluator<T> per call.
 */
namespace qualelia.Computations
{
	public sealed class MergeNode<T> : KeyedSeries<bool>
	{
		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new MergeNodeEvaluator<T>(this, key);

		public ITypedExpression<T> Tags { get; }
	}
}
