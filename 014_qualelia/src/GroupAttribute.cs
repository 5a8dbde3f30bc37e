/*
 * Class-level attribute carrying one string, exposed through Value and allowed once per class.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed partial class GroupAttribute : Attribute {
    public string Value {
        get {
            return this.ica;
        }
    }

}
