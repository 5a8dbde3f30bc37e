/*
 * Evaluator for PredicateNode<T> turning two T enumerators, First and Second, into bool.
 */
namespace qualelia.Computations
{
	public sealed partial class PredicateNodeEvaluator<T> : EnumeratorBase<PredicateNode<T>, bool>
	{
		private ITypedEnumerator<T> Second { get; }

		private ITypedEnumerator<T> First { get; }
	}
}
