/*
 * Evaluator for AllNode yielding bool, holding one bool enumerator per input.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed partial class AllNodeEvaluator : EnumeratorBase<AllNode, bool>
	{
		private IReadOnlyList<ITypedEnumerator<bool>> Inputs { get; }
	}
}
