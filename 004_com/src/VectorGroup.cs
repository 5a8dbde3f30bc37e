/*
 * Collection that holds a Section reference and has VectorSet children carrying Vector values,
 * found by key through the inherited Get, TryGet and Where helpers. Placeholder is an empty nested
 * class.
 */
using System.Collections.Generic;
using qualelia.Computations.Structures;

public sealed partial class VectorGroup : ChildCollection<TreeNode, VectorSet, Vector>
{
    public VectorSet GetSet(string key)
    {
        return this.Get<VectorSet>(key);
    }

    public IEnumerable<VectorSet> GetSets() => this.Where<VectorSet>();

    public bool TryGetSet(string key, out VectorSet set)
    {
        return this.TryGet<VectorSet>(key, out set);
    }

    private Section Section { get => _section; }

    private sealed class Placeholder
    {
        public Placeholder()
        {
        }
    }
}
