/*
 * ichabv subtype that holds one read-only string behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichaef : ichabv
    {
        private readonly string value;

        private string Value => value;
    }
}
