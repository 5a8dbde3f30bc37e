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

    /// <summary>
    /// The empty candlestick: every field zero.
    /// </summary>
    public static readonly Candlestick Default = default;

    public Candlestick(double open, double close, double low, double high, long xLeft, long xRight, int count, double mean, double stdDev)
    {
        Open = open;
        Close = close;
        Low = low;
        High = high;
        XLeft = xLeft;
        XRight = xRight;
        Count = count;
        Mean = mean;
        StdDev = stdDev;
    }

    /// <summary>
    /// Field by field; NaN fields equal NaN fields, as double.Equals has it.
    /// </summary>
    public bool Equals(Candlestick other)
    {
        return Open.Equals(other.Open) && Close.Equals(other.Close) && Low.Equals(other.Low) && High.Equals(other.High)
            && XLeft == other.XLeft && XRight == other.XRight && Count == other.Count
            && Mean.Equals(other.Mean) && StdDev.Equals(other.StdDev);
    }

    public override bool Equals(object obj) => obj is Candlestick other && Equals(other);

    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.Add(Open);
        hash.Add(Close);
        hash.Add(Low);
        hash.Add(High);
        hash.Add(XLeft);
        hash.Add(XRight);
        hash.Add(Count);
        hash.Add(Mean);
        hash.Add(StdDev);
        return hash.ToHashCode();
    }

    /// <summary>
    /// Applies f to Open, Close and Mean, and to both ends of the Low..High range, which is put
    /// back in order afterwards. X range, Count and StdDev stay.
    /// </summary>
    private Candlestick Map(Func<double, double> f)
    {
        double low = f(Low), high = f(High);
        return new Candlestick(f(Open), f(Close), Math.Min(low, high), Math.Max(low, high), XLeft, XRight, Count, f(Mean), StdDev);
    }

    /// <summary>
    /// Open, Close and Mean combine pairwise; Low..High is the range of f over both ranges' ends
    /// (so a - b runs from a.Low - b.High to a.High - b.Low). The X range and Count are the left
    /// operand's; the spread of the result is unknown, so StdDev is NaN.
    /// </summary>
    private static Candlestick Combine(Candlestick left, Candlestick right, Func<double, double, double> f)
    {
        double a = f(left.Low, right.Low), b = f(left.Low, right.High), c = f(left.High, right.Low), d = f(left.High, right.High);
        return new Candlestick(f(left.Open, right.Open), f(left.Close, right.Close),
            Math.Min(Math.Min(a, b), Math.Min(c, d)), Math.Max(Math.Max(a, b), Math.Max(c, d)),
            left.XLeft, left.XRight, left.Count, f(left.Mean, right.Mean), double.NaN);
    }

    public static Candlestick operator +(Candlestick left, Candlestick right) => Combine(left, right, (a, b) => a + b);
    public static Candlestick operator -(Candlestick left, Candlestick right) => Combine(left, right, (a, b) => a - b);
    public static Candlestick operator *(Candlestick left, Candlestick right) => Combine(left, right, (a, b) => a * b);
    public static Candlestick operator /(Candlestick left, Candlestick right) => Combine(left, right, (a, b) => a / b);

    /// <summary>
    /// Scales every price and the spread by 1 / divisor.
    /// </summary>
    public static Candlestick operator /(Candlestick value, int divisor)
    {
        var result = value.Map(v => v / divisor);
        return new Candlestick(result.Open, result.Close, result.Low, result.High, result.XLeft, result.XRight, result.Count, result.Mean, value.StdDev / Math.Abs(divisor));
    }

    /// <summary>
    /// Candlesticks are ordered by their Mean.
    /// </summary>
    public static bool operator <(Candlestick left, Candlestick right) => left.Mean < right.Mean;
    public static bool operator >(Candlestick left, Candlestick right) => left.Mean > right.Mean;
    public static bool operator <=(Candlestick left, Candlestick right) => left.Mean <= right.Mean;
    public static bool operator >=(Candlestick left, Candlestick right) => left.Mean >= right.Mean;

    /// <summary>
    /// Abs of a range that crosses zero starts at zero.
    /// </summary>
    public Candlestick Abs()
    {
        var result = Map(Math.Abs);
        if (Low < 0 && High > 0)
            return new Candlestick(result.Open, result.Close, 0, result.High, XLeft, XRight, Count, result.Mean, StdDev);
        return result;
    }

    public Candlestick Pow(double exponent) => Map(v => Math.Pow(v, exponent));
    public Candlestick Floor() => Map(Math.Floor);
    public Candlestick Ceiling() => Map(Math.Ceiling);
    public Candlestick Round(int digits) => Map(v => Math.Round(v, digits));
    public Candlestick Mod(double divisor) => Map(v => v % divisor);
    public Candlestick Clamp(double min, double max) => Map(v => qualelia.Computations.MathHelpers.Clamp(v, min, max));

    /// <summary>
    /// Reflects the X range about axis; time runs backwards, so Open and Close trade places.
    /// </summary>
    public Candlestick Mirror(long axis)
    {
        return new Candlestick(Close, Open, Low, High, 2 * axis - XRight, 2 * axis - XLeft, Count, Mean, StdDev);
    }
}
