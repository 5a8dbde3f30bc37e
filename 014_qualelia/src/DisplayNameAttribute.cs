/*
 * One string per class or property, returned by Value; a second instance on the same target is a
 * compile error.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
public sealed partial class DisplayNameAttribute: Attribute {
    public string Value {
        get {
            return this.ica;
        }
    }

}
