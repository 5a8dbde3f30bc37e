/*
 * Value filter element that holds lower and upper double bounds, an inclusivity flag for each
 * bound, and a nested condition filter, all read-only.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class ValueRangeFilter : HdApiValueFilterElement
    {
        private bool LowerInclusive { get; }
        private bool UpperInclusive { get; }
        private double LowerBound { get; }
        private double UpperBound { get; }
        private HdApiFilterElement Condition { get; }
    }
}
