/*
 * Filter element that keeps one string value alongside a read-only array of strings.
 */
namespace qualelia.Computations
{
    public sealed class StringListFilter4 : HdApiFilterElement
    {
        private string Value { get; }
        private string[] Values { get; }
    }
}
