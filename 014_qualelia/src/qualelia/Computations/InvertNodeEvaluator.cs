/*
 * Evaluator for InvertNode drawing from a single bool input enumerator.
 */
namespace qualelia.Computations
{
	public sealed partial class InvertNodeEvaluator : EnumeratorBase<InvertNode, bool>
	{
		private ITypedEnumerator<bool> Input { get; }
	}
}
