/*
 * Bool-valued node built from three cursors, two over doubles (Lower and Container) and one over
 * DateTime (Tags), evaluated by FlagRangeNodeEvaluator.
 */
using System;

namespace qualelia.Computations
{
	public sealed class FlagRangeNode : KeyedSeries<bool>
	{
		public Cursor3<double> Lower { get; }

		public Cursor3<double> Container { get; }

		public override ITypedScopedEnumerator<bool> CreateEvaluator(ComputationKey key)
			=> new FlagRangeNodeEvaluator(this, key);

		public Cursor3<DateTime> Tags { get; }
	}
}
