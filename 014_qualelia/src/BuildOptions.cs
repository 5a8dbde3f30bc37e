/*
 * Mutable bag of build settings: an alignment mode, a service factory kind and a sequence of item
 * bindings, each read and written through a plain property with no checks.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using NodaTime;
namespace qualelia.Computations;

public sealed class
  BuildOptions
{
    System.Collections.Generic
      .IEnumerable<ItemBinding> bindings;
    Alignment mode;
    ServiceFactory kind;
    public Alignment Mode
    {
        get => this.mode;
        set => this.mode = value;
    }
    public ServiceFactory Kind
    {
        get => this.kind;
        set => this.kind = value;
    }
    /// <summary>
    /// The sequence is stored as given, so a lazy sequence is evaluated each time it is enumerated.
    /// </summary>
    public
      System.Collections.Generic.IEnumerable<ItemBinding> Bindings
    {
        get => this.bindings;
        set => this.bindings = value;
    }
}
