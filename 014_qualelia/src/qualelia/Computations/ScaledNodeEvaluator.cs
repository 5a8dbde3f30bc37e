/*
 * Evaluator for ScaledNode<T> combining a T input with a double Factor enumerator.
 */
namespace qualelia.Computations
{
	public sealed partial class ScaledNodeEvaluator<T> : EnumeratorBase<ScaledNode<T>, T>
	{
		private ITypedEnumerator<double> Factor { get; }

		private ITypedEnumerator<T> Input { get; }
	}
}
