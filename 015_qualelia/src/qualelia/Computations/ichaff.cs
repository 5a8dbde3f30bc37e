/*
 * ichabv subtype that holds a read-only array of longs behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichaff : ichabv
    {
        private readonly long[] values;

        private long[] Values => values;
    }
}
