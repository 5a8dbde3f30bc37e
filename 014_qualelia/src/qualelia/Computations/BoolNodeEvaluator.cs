/*
 * Evaluator for BoolNode with one bool input and a mutable Flag, both protected so subclasses
 * share them.
 */
namespace qualelia.Computations
{
	public partial class BoolNodeEvaluator : EnumeratorBase<BoolNode, bool>
	{
		protected bool Flag { get; set; }

		protected ITypedEnumerator<bool> Input { get; }
	}
}
