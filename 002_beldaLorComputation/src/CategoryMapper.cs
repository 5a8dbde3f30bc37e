/*
 * Holds one category's bounds, the left and right long values each with a first or last flag, plus
 * an XType, an index and a ComputationExpression; the constructor sets everything once and the
 * getter-only properties cannot change it afterwards.
 */
using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

public sealed class CategoryMapper
{
    public bool First { get; }
    public long XLeft { get; }
    public XType XType { get; }
    public bool Last { get; }
    public long XRight { get; }
    public int Index { get; }
    public ComputationExpression ComputationExpression { get; }

    /// <summary>
    /// Each argument is stored exactly as passed, with no check that xLeft is below xRight or that
    /// index is in any range.
    /// </summary>
    public CategoryMapper(bool first, long xLeft, XType xType, bool last, long xRight, int index,
        ComputationExpression computationExpression)
    {
        First = first;
        XLeft = xLeft;
        XType = xType;
        Last = last;
        XRight = xRight;
        Index = index;
        ComputationExpression = computationExpression;
    }
}
