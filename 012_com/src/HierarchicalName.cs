/*
 * A node in a tree of names. Each node has a raw name, an editable display name, children, and
 * elements grouped by depth.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public sealed partial class HierarchicalName
{
    private string displayName;
    private readonly string rawName;
    /// <summary>
    /// When true, this name is a leaf in the tree.
    /// </summary>
    private readonly bool isTerminal;
    private readonly List<HierarchicalName> children;
    private readonly ReadOnlyCollection<HierarchicalName> readOnlyChildren;
    private readonly SortedDictionary<int, SortedSet<DataElement>> elementsByDepth;
    private readonly List<DataElement> elements;
    private readonly ReadOnlyCollection<DataElement> readOnlyElements;
    /// <summary>
    /// The backslash is the separator character for hierarchical names.
    /// </summary>
    private const char Separator = '\\';

    internal string RawName
    {
        get { return rawName; }
    }

    public IReadOnlyList<HierarchicalName> Children
    {
        get { return readOnlyChildren; }
    }

    public string DisplayName
    {
        get { return displayName; }
        internal set { displayName = value; }
    }

    public bool IsTerminal
    {
        get { return isTerminal; }
    }

    internal readonly partial struct SortKey : IComparable<SortKey>
    {
        public readonly bool IsAscending;
        public readonly int Index;
    }
}
