/*
 * A data element whose children are data values held in a dictionary sorted by priority.
 */
using System.Collections.Generic;

public sealed partial class CompositeElement : DataElement
{
    internal readonly ArchiveReader archive;
    private readonly TokenCollection tokens;
    private static readonly Priority[] priorities;
    private Priority currentKey;
    private SortedDictionary<Priority, DataValue> childrenByKey;
}
