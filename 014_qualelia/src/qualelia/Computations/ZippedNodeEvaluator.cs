/*
 * Evaluator for ZippedNode<T> producing T from two T enumerators, First and Second.
 */
namespace qualelia.Computations
{
	public sealed partial class ZippedNodeEvaluator<T> : EnumeratorBase<ZippedNode<T>, T>
	{
		private ITypedEnumerator<T> First { get; }

		private ITypedEnumerator<T> Second { get; }
	}
}
