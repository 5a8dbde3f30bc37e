/*
 * Sized counterpart of NodeContainer built on SizedChildCollection, whose items must derive from
 * SizedItem of TValue. Child lookup by key and the NodeMap accessor work the same way.
 */
using System.Collections.Generic;

public abstract partial class NodeGroup<TItem, TValue> : SizedChildCollection<TreeNode, TItem, TValue>, System.IEquatable<INode>, INode, System.IDisposable, ITreeElement, IDescribable, System.ICloneable, IContainerNode, INamedNode
    where TItem : SizedItem<TValue>
{
    public IEnumerable<INamedNode> GetChildren() => this.Where<INamedNode>();

    public NodeMap NodeMap
    {
        get => _nodeMap;
    }

    public bool TryGetChild(string key, out INamedNode item)
    {
        return this.TryGet<INamedNode>(key, out item);
    }

    public INamedNode GetChild(string key)
    {
        return this.Get<INamedNode>(key);
    }
}
