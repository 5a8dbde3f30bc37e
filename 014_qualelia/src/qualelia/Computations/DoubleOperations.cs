/*
 * Implements ValueOperations<double> directly with IEEE 754 double operators and System.Math, so
 * NaN, infinity and signed zero follow those rules rather than being checked here.
 */
using System;

namespace qualelia.Computations
{
	public sealed class DoubleOperations : ValueOperations<double>
	{
		public override bool Equal(double left, double right) => left == right;

		public override bool NotEqual(double left, double right) => !(left == right);

		public override double Abs(double value) => Math.Abs(value);

		/// <summary>
		/// Only NaN is rejected; positive and negative infinity count as valid.
		/// </summary>
		public override bool IsValid(double value) => !double.IsNaN(value);

		/// <summary>
		/// Division by zero does not throw: 1/0 gives infinity and 0/0 gives NaN.
		/// </summary>
		public override double Divide(double left, double right) => left / right;

		public override double Mod(double value, double divisor) => value % divisor;

		public override bool GreaterOrEqual(double left, double right) => left >= right;

		public override double Pow(double value, double exponent) => Math.Pow(value, exponent);

		public override bool LessOrEqual(double left, double right) => left <= right;

		public override bool LessThan(double left, double right) => left < right;

		public override double Clamp(double value, double min, double max) => MathHelpers.Clamp(value, min, max);

		public override bool GreaterThan(double left, double right) => left > right;

		public override double Floor(double value) => Math.Floor(value);

		public override double DivideByInt(double value, int divisor) => value / divisor;

		public override double Ceiling(double value) => Math.Ceiling(value);

		public override double Multiply(double left, double right) => left * right;

		public override double Subtract(double left, double right) => left - right;

		/// <summary>
		/// Math.Round rounds half to even, so Round(2.5, 0) is 2 and Round(3.5, 0) is 4; decimals
		/// outside 0 to 15 throws ArgumentOutOfRangeException.
		/// </summary>
		public override double Round(double value, int decimals) => Math.Round(value, decimals);

		public override double Add(double left, double right) => left + right;
	}
}
