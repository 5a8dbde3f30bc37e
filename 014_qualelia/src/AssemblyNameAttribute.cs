using System;
using System.Reflection;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Non-referenced assemblies will not be resolved. We may add
/// the directory to the search or we may directly add assembly
/// through this attribute.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
public sealed partial class AssemblyNameAttribute : Attribute {
    /// <summary>
    /// Name of an extra assembly to resolve.
    /// </summary>
    public string Value {
        get {
            return this.ica;
        }
    }
    
}
