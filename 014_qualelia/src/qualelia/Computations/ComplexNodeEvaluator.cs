/*
 * Evaluator producing Complex values for ComplexNode from two double enumerators, First and
 * Second.
 */
namespace qualelia.Computations
{
	public sealed partial class ComplexNodeEvaluator : EnumeratorBase<ComplexNode, System.Numerics.Complex>
	{
		private ITypedEnumerator<double> Second { get; }

		private ITypedEnumerator<double> First { get; }
	}
}
