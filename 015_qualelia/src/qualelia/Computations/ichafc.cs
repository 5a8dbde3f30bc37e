/*
 * ichabv subtype that holds one read-only long behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichafc : ichabv
    {
        private readonly long value;

        private long Value => value;
    }
}
