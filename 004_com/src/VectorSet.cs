/*
 * Collection of VectorElement children carrying Vector values, which GetChildValue, TryGetChild
 * and GetChildren find as INamedNode. It also keeps a private Section reference.
 */
using System.Collections.Generic;
using qualelia.Computations.Structures;

public sealed partial class VectorSet : ChildCollection<TreeNode, VectorElement, Vector>
{
    public IEnumerable<INamedNode> GetChildren() => this.Where<INamedNode>();

    public bool TryGetChild(string key, out INamedNode item)
    {
        return this.TryGet<INamedNode>(key, out item);
    }

    private Section Section { get => _section; }

    public INamedNode GetChildValue(string key)
    {
        return this.Get<INamedNode>(key);
    }
}
