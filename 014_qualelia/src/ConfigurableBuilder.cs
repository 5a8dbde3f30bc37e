/*
 * Builder that resolves scopes, holding build options and a type registry; the binding-only
 * constructor uses Alignment.Branch as its mode.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public partial class ConfigurableBuilder :
  ServiceHost,
  IScopeResolver
{
    readonly BuildOptions config;
    readonly TypeCache registry;
    public BuildOptions Config => this.config;

    /// <summary>
    /// Supplies Alignment.Branch when the caller gives only bindings.
    /// </summary>
    public ConfigurableBuilder(
      System.Collections.Generic.
      IEnumerable<ItemBinding> bindings) :
      this(
        bindings, Alignment.Branch)
    {
    }
    public TypeCache Registry => this.registry;
}
