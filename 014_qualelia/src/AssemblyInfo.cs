using System;
using System.Collections.Concurrent;
using System.Reflection;
namespace qualelia.Computations;

public sealed class
  AssemblyInfo : IEquatable<AssemblyInfo>
{
    readonly String name;
    readonly Assembly assembly;
    WeakReference reference;
    WeakReference Reference { get => this.reference; set => this.reference = value; }
    public String Name => this.name;
    public Assembly Assembly => this.assembly;

    static readonly ConcurrentDictionary<Assembly, AssemblyInfo>
      cache =
      new ConcurrentDictionary<
        Assembly, AssemblyInfo>();

    public Boolean Equals(AssemblyInfo other) => other != null && this.assembly == other.assembly;
}
