/*
 * Filter element that holds a single read-only string array, assigned only when it is constructed.
 */
namespace qualelia.Computations
{
    public sealed class StringSetFilter2 : HdApiFilterElement
    {
        private string[] Values { get; }
    }
}
