/*
 * Model of an archive's elements. It indexes them by name, group, range and category, and lists
 * the elements at a position.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

public class DataModel
{
    private protected readonly ArchiveReader reader;
    private readonly ElementDirectory directory;
    private readonly ReadOnlyCollection<DataElement> elements;
    internal SortedDictionary<int, ElementGroup> groups;
    private readonly Dictionary<string, SortedSet<DataElement>> elementsByName;
    private readonly Dictionary<int, (int, int)> ranges;
    private readonly ElementIndex index;
    private CategoryList categories;

    internal IReadOnlyList<DataElement> GetElementsAt(int position)
    {
        // Each call builds a new ItemList over this model for the given position.
        return new ItemList(this, position);
    }
}
