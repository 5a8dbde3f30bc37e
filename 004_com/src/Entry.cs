/*
 * Tree node that holds its fields as IContainerNode children. GetField, TryGetField and GetFields
 * filter its children by that interface, while Scope, Schema and Texts expose stored references.
 */
using System.Collections.Generic;

public sealed partial class Entry : TreeNode
{
    private IEnumerable<INode> AllNodes()
    {
        return this.GetNodes();
    }

    public Scope Scope { get => _scope; }

    public SchemaDefinition Schema { get => _schema; }

    public TextList Texts { get => _texts; }

    public IEnumerable<IContainerNode> GetFields() => this.Where<IContainerNode>();

    public IContainerNode GetField(string key)
    {
        return this.Get<IContainerNode>(key);
    }

    public bool TryGetField(string key, out IContainerNode field)
    {
        return this.TryGet<IContainerNode>(key, out field);
    }
}
