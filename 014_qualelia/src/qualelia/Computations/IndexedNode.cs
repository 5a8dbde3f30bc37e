/*
 * Node yielding T from a T expression, DisplayName, and a Cursor3<int> named Tags, evaluated by
 * IndexedNodeEvaluator<T>.
 */
namespace qualelia.Computations
{
	public sealed class IndexedNode<T> : KeyedSeries<T>
	{
		public Cursor3<int> Tags { get; }

		public ITypedExpression<T> DisplayName { get; }

		public override ITypedScopedEnumerator<T> CreateEvaluator(ComputationKey key)
			=> new IndexedNodeEvaluator<T>(this, key);
	}
}
