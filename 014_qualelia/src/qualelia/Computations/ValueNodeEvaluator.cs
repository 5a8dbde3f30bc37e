/*
 * Evaluator for ValueNode<T> turning two T enumerators, First and Second, into bool.
 */
namespace qualelia.Computations
{
	public sealed partial class ValueNodeEvaluator<T> : EnumeratorBase<ValueNode<T>, bool>
	{
		private ITypedEnumerator<T> Second { get; }

		private ITypedEnumerator<T> First { get; }
	}
}
