/*
 * Declares a marker attribute for classes, allowed once, carrying no data.
 */
namespace beldaLor.Computation.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class MissingAttribute : Attribute
{
}
