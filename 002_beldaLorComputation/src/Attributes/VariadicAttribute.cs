namespace beldaLor.Computation.Attributes;

/// <summary>
/// Marks a function whose last argument repeats, so it takes any number of arguments.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class VariadicAttribute : Attribute
{
}
