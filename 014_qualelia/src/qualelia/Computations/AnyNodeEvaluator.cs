/*
 * Evaluator for AnyNode reading one bool input, with a settable Flag that derived classes can
 * reach.
 */
namespace qualelia.Computations
{
	public partial class AnyNodeEvaluator : EnumeratorBase<AnyNode, bool>
	{
		protected ITypedEnumerator<bool> Input { get; }

		protected bool Flag { get; set; }
	}
}
