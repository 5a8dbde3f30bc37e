/*
 * Implements ValueOperations<long> with C# 64-bit integer arithmetic, passing 0L and true to the
 * base constructor.
 */
using System;

namespace qualelia.Computations
{
	public sealed class LongOperations : ValueOperations<long>
	{
		public override long Multiply(long left, long right) => left * right;

		public override long Subtract(long left, long right) => left - right;

		public LongOperations()
			: base(0L, true) { }

		public override string ToText(long value) => value.ToString();

		public override long Add(long left, long right) => left + right;

		public override bool Equal(long left, long right) => left == right;

		/// <summary>
		/// The remainder is computed in double, which holds integers exactly only up to 2^53, then
		/// Convert.ToInt64 rounds half to even; a zero divisor yields NaN and an OverflowException.
		/// </summary>
		public override long Mod(long value, double divisor) => Convert.ToInt64(value % divisor);

		public override bool NotEqual(long left, long right) => !(left == right);

		public override string NullToEmpty(long value) => value.ToString();

		public override bool LessOrEqual(long left, long right) => left <= right;

		public override bool GreaterOrEqual(long left, long right) => left >= right;

		/// <summary>
		/// The int divisor widens to long; division truncates toward zero and a zero divisor throws
		/// DivideByZeroException.
		/// </summary>
		public override long DivideByInt(long value, int divisor) => value / divisor;

		public override bool GreaterThan(long left, long right) => left > right;

		public override bool LessThan(long left, long right) => left < right;

		public override long Divide(long left, long right) => left / right;
	}
}
