/*
 * Evaluator for FlagRangeNode reading one bool input alongside a Cursor<bool> named Bounds.
 */
namespace qualelia.Computations
{
	public sealed partial class FlagRangeNodeEvaluator : EnumeratorBase<FlagRangeNode, bool>
	{
		private ITypedEnumerator<bool> Input { get; }

		private Cursor<bool> Bounds { get; }
	}
}
