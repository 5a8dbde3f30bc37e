/*
 * Attribute storing one string, read through Value and allowed once on a class or a property.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class| AttributeTargets.Property, AllowMultiple = false)]
public sealed partial class KeyAttribute: Attribute {
    public string Value {
        get {
            return this.ica;
        }
    }

}
