/*
 * Evaluator for OrderedNode<T> producing T from two T enumerators, First and Second.
 */
namespace qualelia.Computations
{
	public sealed partial class OrderedNodeEvaluator<T> : EnumeratorBase<OrderedNode<T>, T>
	{
		private ITypedEnumerator<T> Second { get; }

		private ITypedEnumerator<T> First { get; }
	}
}
