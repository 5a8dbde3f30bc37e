/*
 * Gives bool values equality tests and passes false to the ValueOperations base constructor.
 */
using qualelia.Computations.Structures;

using qualelia.Computations;
using System.Numerics;
namespace qualelia.Computations;

/// <summary>
/// Handles <see langword="bool"/> primitive type
/// </summary>
public sealed class BoolOperations : ValueOperations<bool>
{
    public BoolOperations() : base(false) { }

    public override bool Equal(bool left, bool right) => left == right;

    /// <summary>
    /// bool.CompareTo returns 0 only for equal values, so this is the exact negation of Equal.
    /// </summary>
    public override bool NotEqual(bool left, bool right) => left.CompareTo(right) != 0;
}
