/*
 * ichabv subtype that holds one read-only int behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichage : ichabv
    {
        private readonly int value;

        private int Value => value;
    }
}
