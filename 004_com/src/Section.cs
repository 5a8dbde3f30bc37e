/*
 * Tree node that can nest further sections alongside item and vector-group children. Each Get,
 * TryGet and enumeration method filters the children by one type, Section, IContainerNode or
 * VectorGroup, through inherited helpers, and the node also exposes its scope and layout.
 */
using System.Collections.Generic;

public sealed partial class Section : TreeNode
{
    public bool TryGetVectorGroup(string key, out VectorGroup group)
    {
        return this.TryGet<VectorGroup>(key, out group);
    }

    public Scope Scope { get => _scope; }

    /// <summary>
    /// Private enumeration of every node, taken from GetNodes.
    /// </summary>
    private IEnumerable<INode> AllNodes()
    {
        return this.GetNodes();
    }

    public LayoutOptions Layout { get => _layout; }

    public IEnumerable<Section> GetSections() => this.Where<Section>();

    /// <summary>
    /// Filters by interface, so both NodeContainer and NodeGroup instances match here.
    /// </summary>
    public bool TryGetItem(string key, out IContainerNode item)
    {
        return this.TryGet<IContainerNode>(key, out item);
    }

    public IEnumerable<IContainerNode> GetItems() => this.Where<IContainerNode>();

    public Section GetSection(string key)
    {
        return this.Get<Section>(key);
    }

    public IContainerNode GetItem(string key)
    {
        return this.Get<IContainerNode>(key);
    }

    public VectorGroup GetVectorGroup(string key)
    {
        return this.Get<VectorGroup>(key);
    }

    public IEnumerable<VectorGroup> GetVectorGroups() => this.Where<VectorGroup>();

    public bool TryGetSection(string key, out Section section)
    {
        return this.TryGet<Section>(key, out section);
    }
}
