/*
 * HdApiValueFilterElement subtype that holds an array of nullable longs, so any element may be
 * null.
 */
namespace qualelia.Computations
{
    public sealed class ichafx : HdApiValueFilterElement
    {
        private readonly long?[] values;

        private long?[] Values => values;
    }
}
