using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// Puts a default to property. Normally, properties are the inputs
///  of computations. This helps to
/// specify the default input.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public sealed partial class DefaultValueAttribute : Attribute {
    /// <summary>
    /// Default input for a property; it is object, so callers must convert it to the property type.
    /// </summary>
    public object Value {
        get {
            return this.ica;
        }
    }

}
