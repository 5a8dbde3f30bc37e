/*
 * HdApiFilterElement subtype that holds one read-only string behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichacv : HdApiFilterElement
    {
        private readonly string value;

        private string Value => value;
    }
}
