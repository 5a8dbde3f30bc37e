/*
 * HdApiFilterElement subtype that holds a read-only array of strings behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichacw : HdApiFilterElement
    {
        private readonly string[] values;

        private string[] Values => values;
    }
}
