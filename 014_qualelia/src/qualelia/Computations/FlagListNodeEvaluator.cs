/*
 * Evaluator for FlagListNode holding a read-only list of bool input enumerators.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed partial class FlagListNodeEvaluator : EnumeratorBase<FlagListNode, bool>
	{
		private IReadOnlyList<ITypedEnumerator<bool>> Inputs { get; }
	}
}
