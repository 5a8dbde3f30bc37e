/*
 * Evaluator for SingleNode<T> reading from exactly one T input enumerator.
 */
namespace qualelia.Computations
{
	public sealed partial class SingleNodeEvaluator<T> : EnumeratorBase<SingleNode<T>, T>
	{
		private ITypedEnumerator<T> Input { get; }
	}
}
