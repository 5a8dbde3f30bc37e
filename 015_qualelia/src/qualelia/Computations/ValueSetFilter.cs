/*
 * Value filter element whose only state is a read-only array of doubles, set during construction.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class ValueSetFilter : HdApiValueFilterElement
    {
        private double[] Values { get; }
    }
}
