using System;

namespace qualelia.Computations.Structures;

/// <summary>
/// Represents discrete real value
/// </summary>
public readonly struct DoubleInterval : IInterval
{
    /// <summary>
    /// Interval's value
    /// </summary>
    public double Value { get; }
    /// <inheritdoc cref="IInterval.XRight"/>
    public long XRight { get; }
    /// <inheritdoc cref="IInterval.XLeft"/>
    public long XLeft { get; }

    /// <summary>
    /// Equality goes through Equals, so Value, XLeft and XRight matter only as far as that Equals
    /// uses them.
    /// </summary>
    public static bool operator ==(DoubleInterval left, DoubleInterval right)
    {
        return left.Equals(right);
    }

    /// <summary>
    /// Kept as the exact negation of == for consistency.
    /// </summary>
    public static bool operator !=(DoubleInterval left, DoubleInterval right)
    {
        return !left.Equals(right);
    }

    /// <summary>
    /// The empty interval: value and range zero.
    /// </summary>
    public static readonly DoubleInterval Default = default;

    public DoubleInterval(double value, long xLeft, long xRight)
    {
        Value = value;
        XLeft = xLeft;
        XRight = xRight;
    }

    /// <summary>
    /// Value, XLeft and XRight all count; a NaN value equals a NaN value, as double.Equals has it.
    /// </summary>
    public bool Equals(DoubleInterval other) => Value.Equals(other.Value) && XLeft == other.XLeft && XRight == other.XRight;

    public override bool Equals(object obj) => obj is DoubleInterval other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(Value, XLeft, XRight);

    /// <summary>
    /// A new value over the same X range.
    /// </summary>
    private DoubleInterval With(double value) => new DoubleInterval(value, XLeft, XRight);

    /// <summary>
    /// Arithmetic works on the values; the result keeps the left operand's X range.
    /// </summary>
    public static DoubleInterval operator +(DoubleInterval left, DoubleInterval right) => left.With(left.Value + right.Value);
    public static DoubleInterval operator -(DoubleInterval left, DoubleInterval right) => left.With(left.Value - right.Value);
    public static DoubleInterval operator *(DoubleInterval left, DoubleInterval right) => left.With(left.Value * right.Value);
    public static DoubleInterval operator /(DoubleInterval left, DoubleInterval right) => left.With(left.Value / right.Value);
    public static DoubleInterval operator /(DoubleInterval value, int divisor) => value.With(value.Value / divisor);

    /// <summary>
    /// Intervals are ordered by their values.
    /// </summary>
    public static bool operator <(DoubleInterval left, DoubleInterval right) => left.Value < right.Value;
    public static bool operator >(DoubleInterval left, DoubleInterval right) => left.Value > right.Value;
    public static bool operator <=(DoubleInterval left, DoubleInterval right) => left.Value <= right.Value;
    public static bool operator >=(DoubleInterval left, DoubleInterval right) => left.Value >= right.Value;

    public DoubleInterval Abs() => With(Math.Abs(Value));
    public DoubleInterval Pow(double exponent) => With(Math.Pow(Value, exponent));
    public DoubleInterval Floor() => With(Math.Floor(Value));
    public DoubleInterval Ceiling() => With(Math.Ceiling(Value));
    public DoubleInterval Round(int digits) => With(Math.Round(Value, digits));
    public DoubleInterval Mod(double divisor) => With(Value % divisor);
    public DoubleInterval Clamp(double min, double max) => With(qualelia.Computations.MathHelpers.Clamp(Value, min, max));

    /// <summary>
    /// Reflects the X range about axis; the value stays.
    /// </summary>
    public DoubleInterval Mirror(long axis) => new DoubleInterval(Value, 2 * axis - XRight, 2 * axis - XLeft);
}
