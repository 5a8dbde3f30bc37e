/*
 * Evaluator for CompareNode<T> producing bool from two T enumerators, First and Second.
 */
namespace qualelia.Computations
{
	public sealed partial class CompareNodeEvaluator<T> : EnumeratorBase<CompareNode<T>, bool>
	{
		private ITypedEnumerator<T> Second { get; }

		private ITypedEnumerator<T> First { get; }
	}
}
