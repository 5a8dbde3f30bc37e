/*
 * An ElementGroup backed by a List of DataElement, which Members returns only through a read-only
 * wrapper.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

internal sealed class ListElementGroup : ElementGroup
{
	private readonly List<DataElement> elements;
	private readonly ReadOnlyCollection<DataElement> readOnlyElements;

	public override IReadOnlyList<DataElement> Members => this.readOnlyElements;
}
