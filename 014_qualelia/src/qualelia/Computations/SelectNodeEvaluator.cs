/*
 * Evaluator for SelectNode<T> turning two T enumerators, First and Second, into bool.
 */
namespace qualelia.Computations
{
	public sealed partial class SelectNodeEvaluator<T> : EnumeratorBase<SelectNode<T>, bool>
	{
		private ITypedEnumerator<T> First { get; }

		private ITypedEnumerator<T> Second { get; }
	}
}
