/*
 * Evaluator for ConditionNode with primary and secondary bool inputs; InitialState is get-only and
 * so fixed at construction, while CurrentState and PreviousState have private setters and can
 * change afterwards.
 */
namespace qualelia.Computations
{
	public sealed partial class ConditionNodeEvaluator : EnumeratorBase<ConditionNode, bool>
	{
		private bool CurrentState { get; set; }

		private ITypedEnumerator<bool> SecondaryInput { get; }

		private bool PreviousState { get; set; }

		private ITypedEnumerator<bool> PrimaryInput { get; }

		private bool InitialState { get; }
	}
}
