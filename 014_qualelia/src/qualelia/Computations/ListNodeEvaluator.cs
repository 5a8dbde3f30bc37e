/*
 * Evaluator for ListNode holding one double enumerator per input in a read-only list.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed partial class ListNodeEvaluator : EnumeratorBase<ListNode, double>
	{
		private IReadOnlyList<ITypedEnumerator<double>> Inputs { get; }
	}
}
