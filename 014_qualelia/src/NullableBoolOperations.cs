/*
 * Treats a nullable bool as valid only when it holds a value, so null fails IsValid.
 */
using qualelia.Computations.Structures;

using qualelia.Computations;
using System.Numerics;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="bool"/>? type
/// </summary>
public sealed class NullableBoolOperations : ValueOperations<bool?>
{
    public override bool IsValid(bool? value) => value.HasValue;
}
