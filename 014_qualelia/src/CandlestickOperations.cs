/*
 * Maps each ValueOperations<Candlestick> hook here onto Candlestick's own operators and methods,
 * so arithmetic, rounding, clamping and comparison results come entirely from the Candlestick
 * type; nothing here adds checks or conversions.
 */
using qualelia.Computations.Structures;

using qualelia.Computations;
using System.Numerics;
namespace qualelia.Computations;

public sealed class CandlestickOperations : ValueOperations<Candlestick>
{
    public override Candlestick Abs(Candlestick value) => value.Abs();
    public override bool GreaterOrEqual(Candlestick left, Candlestick right) => left >= right;
    public override Candlestick Subtract(Candlestick left, Candlestick right) => left - right;
    public override Candlestick Pow(Candlestick value, double exponent) => value.Pow(exponent);
    public override Candlestick Mirror(Candlestick value, long offset) => value.Mirror(offset);
    public override Candlestick Floor(Candlestick value) => value.Floor();
    public override Candlestick Add(Candlestick left, Candlestick right) => left + right;
    public override bool GreaterThan(Candlestick left, Candlestick right) => left > right;
    /// <summary>
    /// min and max are plain doubles handed to Candlestick.Clamp; their order is not checked here.
    /// </summary>
    public override Candlestick Clamp(Candlestick value, double min, double max) => value.Clamp(min, max);
    public override Candlestick Round(Candlestick value, int digits) => value.Round(digits);
    public override Candlestick Multiply(Candlestick left, Candlestick right) => left * right;
    public override Candlestick Divide(Candlestick left, Candlestick right) => left / right;
    public override bool LessThan(Candlestick left, Candlestick right) => left < right;
    public override bool NotEqual(Candlestick left, Candlestick right) => left != right;
    /// <summary>
    /// Uses Candlestick's division operator with an int right-hand side, which is distinct from
    /// Divide, where the divisor is a second Candlestick.
    /// </summary>
    public override Candlestick DivideByInt(Candlestick value, int divisor) => value / divisor;
    public override bool LessOrEqual(Candlestick left, Candlestick right) => left <= right;
    /// <summary>
    /// The divisor is a double here, unlike Divide; the remainder rule is whatever Candlestick.Mod
    /// implements.
    /// </summary>
    public override Candlestick Mod(Candlestick value, double divisor) => value.Mod(divisor);
    public override bool Equal(Candlestick left, Candlestick right) => left == right;
    public override Candlestick Ceiling(Candlestick value) => value.Ceiling();
}
