/*
 * Tree node that collects string holders by key. Unlike Catalog, Entry and Section, its private
 * node enumeration uses GetChildNodes rather than GetNodes, and it exposes a formatter and a
 * scope.
 */
using System.Collections.Generic;

public sealed partial class TextList : TreeNode
{
    private IEnumerable<INode> AllNodes()
    {
        return this.GetChildNodes();
    }

    public IEnumerable<Holder<string>> GetHolders() => this.Where<Holder<string>>();

    public Formatter Formatter { get => _formatter; }

    private string Key { get => _key; }

    public bool TryGetHolder(string key, out Holder<string> holder)
    {
        return this.TryGet<Holder<string>>(key, out holder);
    }

    public Scope Scope { get => _scope; }

    public Holder<string> GetHolder(string key)
    {
        return this.Get<Holder<string>>(key);
    }
}
