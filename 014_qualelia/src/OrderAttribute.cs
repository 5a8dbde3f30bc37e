/*
 * Class attribute holding one int, returned by Value.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed partial class OrderAttribute : Attribute {
    public int Value {
        get {
            return this.ica;
        }
    }

}
