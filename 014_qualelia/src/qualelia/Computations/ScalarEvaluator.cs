/*
 * ScalarEnumeratorBase evaluator for Scalar with one double input and mutable Index, Previous and
 * Accumulated state.
 */
namespace qualelia.Computations
{
	public sealed partial class ScalarEvaluator : ScalarEnumeratorBase<Scalar, double>
	{
		private ITypedEnumerator<double> Input { get; }

		private long Index { get; set; }

		private double Previous { get; set; }

		private double Accumulated { get; set; }
	}
}
