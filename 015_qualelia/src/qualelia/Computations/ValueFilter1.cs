/*
 * Value filter element that carries one read-only double value, assigned during construction.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class ValueFilter1 : HdApiValueFilterElement
    {
        private double Value { get; }
    }
}
