/*
 * ItemSeries<double> whose CreateStream returns a new StreamNodeEvaluator bound to this node and
 * key.
 */
namespace qualelia.Computations
{
	public sealed class StreamNode : ItemSeries<double>
	{
		public override ITypedBoundEnumerator<double> CreateStream(ComputationKey key)
			=> new StreamNodeEvaluator(this, key);
	}
}
