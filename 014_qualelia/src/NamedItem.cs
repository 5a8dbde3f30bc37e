/*
 * Base for named nodes: it holds a name, a display name and tags fixed at construction, and gives
 * overridable defaults for activation, cloning, disposal and listing names. Identity is by
 * reference, so two items with the same name are still different nodes.
 */
using System;
namespace qualelia.Computations;

public abstract class NamedItem :
  ServiceHost,
  System.IEquatable<IObjectNode>,
  System.ICloneable,
  System.IDisposable,
  IObjectNode
{
    readonly String name;
    readonly String displayName;
    readonly String[]
      tags;
    Boolean isActive;

    public virtual void Activate()
    {
    }
    public String DisplayName => this.displayName;
    public String[] Tags => this.tags;
    public String Name => this.name;
    protected Boolean IsActive { get => this.isActive; private set => this.isActive = value; }

    protected NamedItem(String name, String displayName, System.Collections.Generic.IEnumerable<String> tags)
    {
        this.name = name;
        // A null display name falls back to the name.
        this.displayName = displayName ?? name;
        // The tags are copied into a new array, so later changes to the caller's sequence don't
        // show; null gives an empty array.
        this.tags = tags == null ? Array.Empty<String>() : System.Linq.Enumerable.ToArray(tags);
    }

    /// <summary>
    /// Nodes are the same node only by reference.
    /// </summary>
    public virtual Boolean Equals(IObjectNode other) => ReferenceEquals(this, other);

    /// <summary>
    /// MemberwiseClone is shallow, so the clone shares this tags array and container.
    /// </summary>
    public virtual Object Clone() => this.MemberwiseClone();

    public virtual void Dispose()
    {
    }

    /// <summary>
    /// By default only the one name; subclasses can yield more.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<String> GetNames()
    {
        yield return this.Name;
    }

    public Boolean TryAs<T>(out T result) where T : IObjectNode
    {
        if (this is T node)
        {
            result = node;
            return true;
        }
        result = default;
        return false;
    }
}
