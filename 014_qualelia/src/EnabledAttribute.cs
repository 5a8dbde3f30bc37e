using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A BoolAttribute that always passes false to the BoolAttribute constructor from its parameterless
/// constructor.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public sealed class EnabledAttribute : BoolAttribute {
    public EnabledAttribute() : base(false) {

    }
}
