/*
 * Double-valued node over a list of double expressions; CreateEvaluator builds a new
 * ListNodeEvaluator for each key.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed class ListNode : KeyedSeries<double>
	{
		public override ITypedScopedEnumerator<double> CreateEvaluator(ComputationKey key)
			=> new ListNodeEvaluator(this, key);

		public IReadOnlyList<ITypedExpression<double>> Name { get; }
	}
}
