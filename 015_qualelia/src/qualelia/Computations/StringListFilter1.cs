/*
 * Filter element that holds both a read-only string array and a single read-only string value.
 */
namespace qualelia.Computations
{
    public sealed class StringListFilter1 : HdApiFilterElement
    {
        private string[] Values { get; }
        private string Value { get; }
    }
}
