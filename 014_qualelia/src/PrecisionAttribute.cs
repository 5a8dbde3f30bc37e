/*
 * Class attribute carrying a single int, read through Value and allowed once per class.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed partial class PrecisionAttribute : Attribute {
    public int Value {
        get {
            return this.ica;
        }
    }

}
