/*
 * Filter element that keeps one first filter and an array of further filter elements.
 */
namespace qualelia.Computations
{
    public class CompositeFilter1 : HdApiFilterElement
    {
        private HdApiFilterElement FirstFilter { get; }
        private HdApiFilterElement[] OtherFilters { get; }
    }
}
