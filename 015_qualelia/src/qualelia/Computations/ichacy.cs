/*
 * HdApiFilterElement subtype that holds one read-only string behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichacy : HdApiFilterElement
    {
        private readonly string value;

        private string Value => value;
    }
}
