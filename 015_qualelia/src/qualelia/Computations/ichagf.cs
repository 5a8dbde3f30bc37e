/*
 * ichabv subtype that holds one read-only int behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichagf : ichabv
    {
        private readonly int value;

        private int Value => value;
    }
}
