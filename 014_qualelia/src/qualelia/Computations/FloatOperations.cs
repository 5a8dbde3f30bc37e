/*
 * Implements ValueOperations<float> with single-precision operators, so NaN and infinity behave as
 * IEEE 754 defines.
 */
using System;

namespace qualelia.Computations
{
	public sealed class FloatOperations : ValueOperations<float>
	{
		public override float Subtract(float left, float right) => left - right;

		public override bool IsValid(float value) => !float.IsNaN(value);

		/// <summary>
		/// The remainder is computed in double, since value widens to match divisor, and is then
		/// narrowed back; 5.5f with divisor 2.0 gives 1.5f.
		/// </summary>
		public override float Mod(float value, double divisor) => Convert.ToSingle(value % divisor);

		public override bool Equal(float left, float right) => left == right;

		public override bool GreaterThan(float left, float right) => left > right;

		public override float Divide(float left, float right) => left / right;

		public override bool GreaterOrEqual(float left, float right) => left >= right;

		public override bool LessOrEqual(float left, float right) => left <= right;

		public override bool NotEqual(float left, float right) => !(left == right);

		public override float Add(float left, float right) => left + right;

		/// <summary>
		/// divisor is converted to float, so ints beyond 2^24 can lose precision, and zero gives
		/// infinity or NaN instead of throwing.
		/// </summary>
		public override float DivideByInt(float value, int divisor) => value / divisor;

		public override float Multiply(float left, float right) => left * right;

		public override bool LessThan(float left, float right) => left < right;
	}
}
