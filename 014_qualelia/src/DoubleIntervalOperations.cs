/*
 * Routes arithmetic, rounding, clamping and comparison for DoubleInterval values to that type's
 * own operators and methods, so every result is decided by DoubleInterval; this class adds no
 * checks or conversions of its own.
 */
using qualelia.Computations.Structures;

using qualelia.Computations;
using System.Numerics;
namespace qualelia.Computations;

public sealed class DoubleIntervalOperations : ValueOperations<DoubleInterval>
{
    public override bool Equal(DoubleInterval left, DoubleInterval right) => left == right;
    public override DoubleInterval Multiply(DoubleInterval left, DoubleInterval right) => left * right;
    public override bool LessOrEqual(DoubleInterval left, DoubleInterval right) => left <= right;
    public override DoubleInterval Floor(DoubleInterval value) => value.Floor();
    public override DoubleInterval Subtract(DoubleInterval left, DoubleInterval right) => left - right;
    public override DoubleInterval Divide(DoubleInterval left, DoubleInterval right) => left / right;
    /// <summary>
    /// The long offset passes unchanged to DoubleInterval.Mirror.
    /// </summary>
    public override DoubleInterval Mirror(DoubleInterval value, long offset) => value.Mirror(offset);
    public override DoubleInterval Ceiling(DoubleInterval value) => value.Ceiling();
    /// <summary>
    /// min and max are doubles applied through DoubleInterval.Clamp; their order is not checked
    /// here.
    /// </summary>
    public override DoubleInterval Clamp(DoubleInterval value, double min, double max) => value.Clamp(min, max);
    /// <summary>
    /// Uses the interval division operator with an int divisor, as opposed to Divide, which divides
    /// by a second interval.
    /// </summary>
    public override DoubleInterval DivideByInt(DoubleInterval value, int divisor) => value / divisor;
    public override DoubleInterval Pow(DoubleInterval value, double exponent) => value.Pow(exponent);
    public override bool LessThan(DoubleInterval left, DoubleInterval right) => left < right;
    public override DoubleInterval Round(DoubleInterval value, int digits) => value.Round(digits);
    public override bool GreaterThan(DoubleInterval left, DoubleInterval right) => left > right;
    public override DoubleInterval Add(DoubleInterval left, DoubleInterval right) => left + right;
    public override bool NotEqual(DoubleInterval left, DoubleInterval right) => left != right;
    /// <summary>
    /// Takes a double divisor rather than an interval; the remainder rule belongs to
    /// DoubleInterval.Mod.
    /// </summary>
    public override DoubleInterval Mod(DoubleInterval value, double divisor) => value.Mod(divisor);
    public override bool GreaterOrEqual(DoubleInterval left, DoubleInterval right) => left >= right;
    public override DoubleInterval Abs(DoubleInterval value) => value.Abs();
}
