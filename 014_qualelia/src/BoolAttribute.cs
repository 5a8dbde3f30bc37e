/*
 * Property attribute carrying one bool, read back through Value; EnabledAttribute derives from it.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public partial class BoolAttribute : Attribute {
    public bool Value {
        get {
            return this.ica;
        }
    }

}
