/*
 * Implements ValueOperations<Vector> by forwarding to Vector's arithmetic operators and methods,
 * so division by zero, rounding and equality behave however Vector defines them.
 */
using qualelia.Computations.Structures;

namespace qualelia.Computations
{
	public sealed class VectorOperations : ValueOperations<Vector>
	{
		public override Vector Subtract(Vector left, Vector right) => left - right;

		public override bool Equal(Vector left, Vector right) => left == right;

		/// <summary>
		/// min and max are scalar doubles, not Vectors, and are passed unchanged to Vector.Clamp.
		/// </summary>
		public override Vector Clamp(Vector value, double min, double max) => value.Clamp(min, max);

		public override Vector Abs(Vector value) => value.Abs();

		public override Vector Divide(Vector left, Vector right) => left / right;

		public override Vector Multiply(Vector left, Vector right) => left * right;

		public override Vector Floor(Vector value) => value.Floor();

		public override Vector Ceiling(Vector value) => value.Ceiling();

		/// <summary>
		/// The exponent is one double applied to the whole Vector, unlike Multiply, which takes two
		/// Vectors.
		/// </summary>
		public override Vector Pow(Vector value, double exponent) => value.Pow(exponent);

		public override Vector Add(Vector left, Vector right) => left + right;

		public override Vector Mod(Vector value, double divisor) => value.Mod(divisor);

		public override bool NotEqual(Vector left, Vector right) => left != right;

		public override Vector Round(Vector value, int decimals) => value.Round(decimals);
	}
}
