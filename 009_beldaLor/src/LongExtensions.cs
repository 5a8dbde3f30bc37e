/// <summary>
/// Integer helpers on long where division truncates toward zero: DivideMinusOne(25, 10) gives 2 - 1
/// = 1, -25 / 10 gives -2, and a zero divisor throws.
/// </summary>
public static class LongExtensions
{
    public static long DivideMinusOne(this long value, long divisor) => value / divisor - 1;
    public static long DivideByTen(this long value) => value / 10;
    public static long Divide(this long value, long divisor) => value / divisor;
    public static long MultiplyByTen(this long value) => value * 10;
    public static long Multiply(this long value, long factor) => value * factor;
}
