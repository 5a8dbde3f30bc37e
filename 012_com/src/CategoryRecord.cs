/*
 * A sealed category with a code, a label and its member groups, exposed read-only. Kind returns
 * 265 for every instance, whatever its code or label.
 */
using System;
using System.Collections.Generic;

public sealed partial class CategoryRecord : IComparable<CategoryRecord>
{
	private readonly int code;
	private readonly string label;
	private readonly IReadOnlyCollection<ElementGroup> members;
	private readonly SortedSet<ElementGroup> sortedMembers;

	public IReadOnlyCollection<ElementGroup> Members => this.members;

	public int Code => code;

	public int Kind => 265;

	public string Label => this.label;
}
