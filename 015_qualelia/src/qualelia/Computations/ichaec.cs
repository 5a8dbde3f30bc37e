/*
 * ichabv subtype that holds one read-only string behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichaec : ichabv
    {
        private readonly string value;

        private string Value => value;
    }
}
