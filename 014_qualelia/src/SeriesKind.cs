/*
 * Binary series operations: six arithmetic operations, then six comparisons, numbered from zero.
 */
namespace qualelia.Computations;
public enum SeriesKind
{
    Add = 0,
    Subtract = 1,
    Multiply = 2,
    Divide = 3,
    Mod = 4,
    Pow = 5,
    Equal = 6,
    NotEqual = 7,
    LessThan = 8,
    LessOrEqual = 9,
    GreaterThan = 10,
    GreaterOrEqual = 11,
}
