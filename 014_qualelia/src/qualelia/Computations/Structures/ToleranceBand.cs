using System;

namespace qualelia.Computations.Structures;

/// <summary>
/// Represents tolerance band (a rectangle around a candlenstick)
/// </summary>
public readonly struct ToleranceBand : IInterval
{
    /// <summary>
    /// XLeft and XRight come from this candlestick, so the band always spans the same X range as
    /// it.
    /// </summary>
    public Candlestick Candlestick { get; }
    public double Tolerance { get; }
    /// <summary>
    /// Stored separately from Candlestick.High rather than derived here, so nothing in this struct
    /// ties it to Tolerance.
    /// </summary>
    public double High { get; }
    public double Low { get; }
    /// <inheritdoc cref="IInterval.XRight"/>
    public long XRight => Candlestick.XRight;
    /// <inheritdoc cref="IInterval.XLeft"/>
    public long XLeft => Candlestick.XLeft;

    /// <summary>
    /// Compares through Equals; the X range follows from Candlestick and is not stored twice.
    /// </summary>
    public static bool operator ==(ToleranceBand left, ToleranceBand right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(ToleranceBand left, ToleranceBand right)
    {
        return !left.Equals(right);
    }
}
