/*
 * Value filter element that holds a read-only string array alongside a single string value.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class TextValueListFilter1 : HdApiValueFilterElement
    {
        private string[] Values { get; }
        private string Value { get; }
    }
}
