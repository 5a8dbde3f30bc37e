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
}
