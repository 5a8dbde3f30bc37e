/*
 * Evaluator for PairNode<T> producing T from two T enumerators, First and Second.
 */
namespace qualelia.Computations
{
	public sealed partial class PairNodeEvaluator<T> : EnumeratorBase<PairNode<T>, T>
	{
		private ITypedEnumerator<T> First { get; }

		private ITypedEnumerator<T> Second { get; }
	}
}
