/*
 * Generic container node whose children are found by key as INamedNode. Lookups go through the
 * inherited Get, TryGet and Where helpers, and items must derive from ValueItem of TValue.
 */
using System.Collections.Generic;

public abstract partial class NodeContainer<TItem, TValue> : ChildCollection<TreeNode, TItem, TValue>, System.IEquatable<INode>, INode, System.IDisposable, ITreeElement, IDescribable, System.ICloneable, IContainerNode, INamedNode
    where TItem : ValueItem<TValue>
{
    public IEnumerable<INamedNode> GetChildren() => this.Where<INamedNode>();

    public NodeMap NodeMap
    {
        get => _nodeMap;
    }

    public INamedNode GetChild(string key)
    {
        return this.Get<INamedNode>(key);
    }

    public bool TryGetChild(string key, out INamedNode item)
    {
        return this.TryGet<INamedNode>(key, out item);
    }
}
