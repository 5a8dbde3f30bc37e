/*
 * Evaluator for IndexedNode<T> with one T input and an int Index fixed at construction.
 */
namespace qualelia.Computations
{
	public sealed partial class IndexedNodeEvaluator<T> : EnumeratorBase<IndexedNode<T>, T>
	{
		private int Index { get; }

		private ITypedEnumerator<T> Input { get; }
	}
}
