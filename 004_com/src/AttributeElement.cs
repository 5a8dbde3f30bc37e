/*
 * Element that exposes a collection of attributes and one single attribute, both read-only.
 */
using System.Collections.Generic;

public sealed partial class AttributeElement : Element
{
    public IEnumerable<Attribute> Attributes { get => _attributes; }

    public Attribute Attribute { get => _attribute; }
}
