/*
 * Implements ValueOperations<ToleranceBand> by forwarding each call to ToleranceBand's own methods
 * and its == and != operators, so the rules for rounding, clamping, mirroring and equality live in
 * that type.
 */
using qualelia.Computations.Structures;

namespace qualelia.Computations
{
	public sealed class ToleranceBandOperations : ValueOperations<ToleranceBand>
	{
		public override ToleranceBand Round(ToleranceBand value, int decimals) => value.Round(decimals);

		public override bool Equal(ToleranceBand left, ToleranceBand right) => left == right;

		public override ToleranceBand Mod(ToleranceBand value, double divisor) => value.Mod(divisor);

		public override ToleranceBand Abs(ToleranceBand value) => value.Abs();

		public override ToleranceBand Ceiling(ToleranceBand value) => value.Ceiling();

		public override bool NotEqual(ToleranceBand left, ToleranceBand right) => left != right;

		/// <summary>
		/// axis is passed on unchanged as a long, so any range rule for it belongs to
		/// ToleranceBand.Mirror.
		/// </summary>
		public override ToleranceBand Mirror(ToleranceBand value, long axis) => value.Mirror(axis);

		public override ToleranceBand Clamp(ToleranceBand value, double min, double max) => value.Clamp(min, max);

		public override ToleranceBand Floor(ToleranceBand value) => value.Floor();
	}
}
