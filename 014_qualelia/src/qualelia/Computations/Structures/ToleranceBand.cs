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

    public ToleranceBand(Candlestick candlestick, double tolerance, double low, double high)
    {
        Candlestick = candlestick;
        Tolerance = tolerance;
        Low = low;
        High = high;
    }

    public bool Equals(ToleranceBand other)
    {
        return Candlestick.Equals(other.Candlestick) && Tolerance.Equals(other.Tolerance) && High.Equals(other.High) && Low.Equals(other.Low);
    }

    public override bool Equals(object obj) => obj is ToleranceBand other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(Candlestick, Tolerance, High, Low);

    /// <summary>
    /// Applies f to the candlestick and to both band edges (put back in order); Tolerance stays.
    /// </summary>
    private ToleranceBand Map(Func<Candlestick, Candlestick> candle, Func<double, double> f)
    {
        double low = f(Low), high = f(High);
        return new ToleranceBand(candle(Candlestick), Tolerance, Math.Min(low, high), Math.Max(low, high));
    }

    /// <summary>
    /// Abs of a band that crosses zero starts at zero.
    /// </summary>
    public ToleranceBand Abs()
    {
        var result = Map(c => c.Abs(), Math.Abs);
        return Low < 0 && High > 0 ? new ToleranceBand(result.Candlestick, Tolerance, 0, result.High) : result;
    }

    public ToleranceBand Floor() => Map(c => c.Floor(), Math.Floor);
    public ToleranceBand Ceiling() => Map(c => c.Ceiling(), Math.Ceiling);
    public ToleranceBand Round(int digits) => Map(c => c.Round(digits), v => Math.Round(v, digits));
    public ToleranceBand Mod(double divisor) => Map(c => c.Mod(divisor), v => v % divisor);
    public ToleranceBand Clamp(double min, double max) => Map(c => c.Clamp(min, max), v => qualelia.Computations.MathHelpers.Clamp(v, min, max));

    /// <summary>
    /// Reflects the candlestick's X range about axis; the band edges stay.
    /// </summary>
    public ToleranceBand Mirror(long axis) => new ToleranceBand(Candlestick.Mirror(axis), Tolerance, Low, High);
}
