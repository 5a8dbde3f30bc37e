/*
 * Bool-valued node over a list of bool expressions; CreateEvaluator builds a new
 * FlagListNodeEvaluator for each key.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed class FlagListNode : KeyedSeries<bool>
	{
		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new FlagListNodeEvaluator(this, key);

		public IReadOnlyList<ITypedExpression<bool>> Name { get; }
	}
}
