/*
 * Unlike every other attribute here, a class may carry several of these, each with its own string
 * Value.
 */
using System;
namespace qualelia.Computations;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public partial class TagAttribute: Attribute {
    public string Value {
        get {
            return this.ica;
        }
    }

}
