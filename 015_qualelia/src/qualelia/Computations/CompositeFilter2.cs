/*
 * Sealed filter element that pairs a first filter with an array of other filter elements.
 */
namespace qualelia.Computations
{
    public sealed class CompositeFilter2 : HdApiFilterElement
    {
        private HdApiFilterElement FirstFilter { get; }
        private HdApiFilterElement[] OtherFilters { get; }
    }
}
