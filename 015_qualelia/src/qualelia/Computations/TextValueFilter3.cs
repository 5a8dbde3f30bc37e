/*
 * Value filter element that carries one read-only string value, assigned during construction.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class TextValueFilter3 : HdApiValueFilterElement
    {
        private string Value { get; }
    }
}
