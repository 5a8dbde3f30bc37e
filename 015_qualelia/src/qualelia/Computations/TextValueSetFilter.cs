/*
 * Value filter element whose only state is a read-only array of strings, set during construction.
 */
using System.Xml.Serialization;

namespace qualelia.Computations
{
    public sealed class TextValueSetFilter : HdApiValueFilterElement
    {
        private string[] Values { get; }
    }
}
