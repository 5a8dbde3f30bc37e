/*
 * Implements ValueOperations<int> with C# 32-bit integer arithmetic, passing zero and true to the
 * base constructor.
 */
using System;

namespace qualelia.Computations
{
	public sealed class IntOperations : ValueOperations<int>
	{
		public override int Add(int left, int right) => left + right;

		public override int Subtract(int left, int right) => left - right;

		public IntOperations()
			: base(0, true) { }

		/// <summary>
		/// The remainder is taken in double, then Convert.ToInt32 rounds half to even: 9 % 2.5 is
		/// 1.5, which becomes 2; a zero divisor gives NaN, which Convert.ToInt32 rejects with
		/// OverflowException.
		/// </summary>
		public override int Mod(int value, double divisor) => Convert.ToInt32(value % divisor);

		public override int DivideByInt(int value, int divisor) => value / divisor;

		public override int Multiply(int left, int right) => left * right;

		public override bool LessThan(int left, int right) => left < right;

		public override string NullToEmpty(int value) => value.ToString();

		public override string ToText(int value) => value.ToString();

		public override bool Equal(int left, int right) => left == right;

		public override bool LessOrEqual(int left, int right) => left <= right;

		/// <summary>
		/// Integer division truncates toward zero, so -7 / 2 is -3, and a zero right throws
		/// DivideByZeroException.
		/// </summary>
		public override int Divide(int left, int right) => left / right;

		public override bool GreaterOrEqual(int left, int right) => left >= right;

		public override bool GreaterThan(int left, int right) => left > right;

		public override bool NotEqual(int left, int right) => !(left == right);
	}
}
