using System;
namespace qualelia.Computations;

/// <summary>
/// Base for named nodes; name, display name and tags never change after construction.
/// </summary>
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

    /// <summary>
    /// Default does nothing; subclasses override it to add activation work.
    /// </summary>
    public virtual void Activate()
    {
    }
    public String DisplayName => this.displayName;
    public String[] Tags => this.tags;
    public String Name => this.name;
    protected Boolean IsActive { get => this.isActive; private set => this.isActive = value; }
}
