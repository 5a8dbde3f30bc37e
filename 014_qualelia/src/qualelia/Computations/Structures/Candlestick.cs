using System;

namespace qualelia.Computations.Structures;

/// <summary>
/// Represents candlestick interval
/// </summary>
public readonly struct Candlestick : IInterval
{
    /// <summary>
    /// Interval's open
    /// </summary>
    public double Open { get; }
    /// <summary>
    /// Interval's close
    /// </summary>
    public double Close { get; }
    /// <summary>
    /// Interval's low
    /// </summary>
    public double Low { get; }
    /// <summary>
    /// Interval's high
    /// </summary>
    public double High { get; }
    /// <summary>
    /// Interval's x left
    /// </summary>
    public long XLeft { get; }
    /// <summary>
    /// Interval's x right
    /// </summary>
    public long XRight { get; }
    /// <summary>
    /// Interval's count
    /// </summary>
    public int Count { get; }
    /// <summary>
    /// Interval's mean
    /// </summary>
    public double Mean { get; }
    /// <summary>
    /// Interval's standard deviation
    /// </summary>
    public double StdDev { get; }

    /// <summary>
    /// Delegates to Equals, so two candlesticks compare equal only by whatever that Equals
    /// compares; keep both operators in step with it.
    /// </summary>
    public static bool operator ==(Candlestick left, Candlestick right)
    {
        return left.Equals(right);
    }

    /// <summary>
    /// Always the negation of ==, so a != b and a == b can never both hold.
    /// </summary>
    public static bool operator !=(Candlestick left, Candlestick right)
    {
        return !left.Equals(right);
    }
}
