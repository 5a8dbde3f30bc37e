/*
 * Holds running red, green and blue sums, value, gap and total counts, open, close, left and right
 * x positions, and an equidistance flag. TotalCount is set only at construction.
 */
namespace beldaLor.Computation.Functions;

public sealed class ColorAggregator
{
    private double GSum { get; set; }
    private long XRight { get; set; }
    private int GapCount { get; set; }
    private int TotalCount { get; }
    private long XClose { get; set; }
    private double RSum { get; set; }
    private int ValueCount { get; set; }
    private bool Equidistant { get; set; }
    private long XLeft { get; set; }
    private long XOpen { get; set; }
    private double BSum { get; set; }
}
