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

    AssemblyInfo(Assembly assembly)
    {
        this.assembly = assembly;
        this.name = assembly.GetName().Name;
        this.reference = new WeakReference(assembly);
    }

    /// <summary>
    /// One AssemblyInfo per assembly, kept in the cache.
    /// </summary>
    public static AssemblyInfo Get(Assembly assembly) => cache.GetOrAdd(assembly, key => new AssemblyInfo(key));

    public Boolean Equals(AssemblyInfo other) => other != null && this.assembly == other.assembly;

    public override Boolean Equals(Object obj) => Equals(obj as AssemblyInfo);

    public override Int32 GetHashCode() => this.assembly.GetHashCode();
}
