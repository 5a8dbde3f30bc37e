using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// Indexes hierarchical names by sort key and by text, keeps the root names, and holds a sorted set
/// of elements with a read-only view of it.
/// </summary>
internal class ElementIndex
{
    private readonly ArchiveReader archive;
    private SortedDictionary<HierarchicalName.SortKey, HierarchicalName> namesByKey;
    private Dictionary<string, HierarchicalName> namesByText;
    private List<HierarchicalName> roots;
    private ReadOnlyCollection<HierarchicalName> readOnlyRoots;
    private SortedSet<DataElement> elements;
    private ReadOnlySortedSet<DataElement> readOnlyElements;
}
