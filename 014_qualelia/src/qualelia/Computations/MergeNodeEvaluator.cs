/*
 * Evaluator for MergeNode<T> turning two T enumerators, First and Second, into bool.
 */
namespace qualelia.Computations
{
	public sealed partial class MergeNodeEvaluator<T> : EnumeratorBase<MergeNode<T>, bool>
	{
		private ITypedEnumerator<T> First { get; }

		private ITypedEnumerator<T> Second { get; }
	}
}
