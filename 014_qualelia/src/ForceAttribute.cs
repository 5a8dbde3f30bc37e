using System;
namespace qualelia.Computations;

/// <summary>
/// This will ignore the values on Excel.
/// Normally, inputs are created by copying output of other
/// functions from the grid.
/// The data equality check is made using the underlying visible data on Excel.
/// This attribute will not do this check so that the data will be recalculated
/// again.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public sealed class ForceAttribute : RequiredAttribute {
    /// <summary>
    /// Fixes RequiredAttribute.Value to false.
    /// </summary>
    public ForceAttribute() : base(false) {

    }

}
