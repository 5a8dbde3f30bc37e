using System;
namespace qualelia.Computations;

/// <summary>
/// Specifies the columns capacity. If backtest / Excel output
/// uses more columns, the capacity will help you. Otherwise,
/// the required error or something may rise depending on your
/// environment.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public sealed partial class LengthAttribute : Attribute {
    /// <summary>
    /// Column capacity for a property.
    /// </summary>
    public int Value {
        get {
            return this.ica;
        }
    }

}
