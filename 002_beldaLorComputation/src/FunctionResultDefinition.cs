/*
 * Describes what a function returns: a DataType, a name, a description and nested property
 * definitions.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

public readonly record struct FunctionResultDefinition(
    DataType DataType,
    IEnumerable<FunctionPropertyDefinition> FunctionPropertyDefinitions,
    string Name,
    string Description
) : IEquatable<FunctionResultDefinition>
{
    public DataType DataType { get; } = DataType;

    /// <summary>
    /// Equality compares this sequence through its own Equals, not element by element.
    /// </summary>
    public IEnumerable<FunctionPropertyDefinition> FunctionPropertyDefinitions { get; } = FunctionPropertyDefinitions;

    public string Name { get; } = Name;

    public string Description { get; } = Description;
}
