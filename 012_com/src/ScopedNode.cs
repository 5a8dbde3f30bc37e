/*
 * A DataElement holding a parent, a source element, a composite and tokens, with read-only Tokens,
 * Key and Children.
 */
using System.Collections.Generic;

internal class ScopedNode : DataElement
{
	private readonly DataElement parent;
	private readonly DataElement source;
	private readonly CompositeElement composite;
	private readonly TokenCollection tokens;

	public override TokenCollection Tokens { get; }

	public override Priority Key { get; }

	public override IReadOnlyCollection<DataValue> Children { get; }
}
