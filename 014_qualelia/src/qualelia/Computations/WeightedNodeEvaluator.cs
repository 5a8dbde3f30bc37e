/*
 * Evaluator for WeightedNode<T> reading a T input and a double Weight enumerator.
 */
namespace qualelia.Computations
{
	public sealed partial class WeightedNodeEvaluator<T> : EnumeratorBase<WeightedNode<T>, T>
	{
		private ITypedEnumerator<double> Weight { get; }

		private ITypedEnumerator<T> Input { get; }
	}
}
