/*
 * Evaluator for FilterNode<T> turning two T enumerators, First and Second, into bool.
 */
namespace qualelia.Computations
{
	public sealed partial class FilterNodeEvaluator<T> : EnumeratorBase<FilterNode<T>, bool>
	{
		private ITypedEnumerator<T> First { get; }

		private ITypedEnumerator<T> Second { get; }
	}
}
