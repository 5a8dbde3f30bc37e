/*
 * Enumerator over a WeightedSeries<T> that reads a T input plus two double inputs, Offsets and
 * Scale.
 */
namespace qualelia.Computations
{
	public sealed class SampleBuffer<T> : EnumeratorBase<WeightedSeries<T>, T>
	{
		private ITypedEnumerator<T> Input { get; }

		private ITypedEnumerator<double> Offsets { get; }

		private ITypedEnumerator<double> Scale { get; }
	}
}
