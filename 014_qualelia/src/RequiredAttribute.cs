/*
 * Property attribute with one bool; ForceAttribute derives from it and passes false.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public partial class RequiredAttribute: Attribute {
    public bool Value {
        get {
            return this.ica;
        }
    }

}
