/*
 * HdApiValueFilterElement subtype that holds an array of nullable ints, so any element may be
 * null.
 */
namespace qualelia.Computations
{
    public sealed class ichafo : HdApiValueFilterElement
    {
        private readonly int?[] values;

        private int?[] Values => values;
    }
}
