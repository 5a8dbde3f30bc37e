/*
 * Wraps Math and double static helpers as extension methods, so that rounding, flooring, ceiling
 * and NaN or infinity checks can be chained on a double.
 */
using System;

public static class DoubleExtensions
{
    private static string[] formats;
    public static double Floor(this double value) => Math.Floor(value);
    /// <summary>
    /// Rounds to the given number of decimal places using the chosen midpoint rule: at 0 digits,
    /// 2.5 becomes 3 with AwayFromZero and 2 with ToEven.
    /// </summary>
    public static double RoundToDigitsWithMode(this double value, int digits, MidpointRounding mode) => Math.Round(value, digits, mode);
    public static double Ceiling(this double value) => Math.Ceiling(value);
    /// <summary>
    /// Math.Round without a mode uses ToEven, so 2.5 gives 2 and 3.5 gives 4; Round below behaves
    /// the same way.
    /// </summary>
    public static double RoundToDigits(this double value, int digits) => Math.Round(value, digits);
    /// <summary>
    /// Infinities are not NaN, so this is true for them.
    /// </summary>
    public static bool IsNotNaN(this double value) => !double.IsNaN(value);
    public static bool IsNaN(this double value) => double.IsNaN(value);
    public static bool IsInfinity(this double value) => double.IsInfinity(value);
    public static double RoundWithMode(this double value, MidpointRounding mode) => Math.Round(value, mode);
    public static bool IsNotInfinity(this double value) => !double.IsInfinity(value);
    public static double Round(this double value) => Math.Round(value);
}
