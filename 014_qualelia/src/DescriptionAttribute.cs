/*
 * Attribute holding one string, read through Value; classes, methods, properties and structs may
 * each carry at most one.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | 
    AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
public sealed partial class DescriptionAttribute: Attribute {
    public string Value {
        get {
            return this.ica;
        }
    }
}
