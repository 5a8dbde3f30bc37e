/*
 * Tree node that finds its Entry children by key through the inherited Get, TryGet and Where
 * helpers, and exposes its sorter and scope.
 */
using System.Collections.Generic;

public sealed partial class Catalog : TreeNode
{
    public Entry GetEntry(string key)
    {
        return this.Get<Entry>(key);
    }

    public IEnumerable<Entry> GetEntries() => this.Where<Entry>();

    private IEnumerable<INode> AllNodes()
    {
        return this.GetNodes();
    }

    public Sorter Sorter { get => _sorter; }

    public Scope Scope { get => _scope; }

    public bool TryGetEntry(string key, out Entry entry)
    {
        return this.TryGet<Entry>(key, out entry);
    }
}
