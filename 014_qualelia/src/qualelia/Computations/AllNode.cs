/*
 * Node over a list of bool expressions whose CreateEvaluator builds a new AllNodeEvaluator for
 * each key.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
	public sealed class AllNode : KeyedSeries<bool>
	{
		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new AllNodeEvaluator(this, key);

		public IReadOnlyList<ITypedExpression<bool>> Name { get; }
	}
}
