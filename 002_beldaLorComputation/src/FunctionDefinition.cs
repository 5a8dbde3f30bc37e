/*
 * Describes a callable function: its name, title, group and description, its parameter definitions
 * and its result definition.
 */
namespace beldaLor.Computation;

public readonly record struct FunctionDefinition(
    string Name,
    FunctionGroup FunctionGroup,
    string Title,
    IEnumerable<FunctionPropertyDefinition> FunctionPropertyDefinitions,
    FunctionResultDefinition FunctionResultDefinition,
    string Description
) : IEquatable<FunctionDefinition>
{
    /// <summary>
    /// These explicit get-only properties replace the synthesized init accessors, so a with
    /// expression cannot set them; default(FunctionDefinition) still leaves every string null.
    /// </summary>
    public string Description { get; } = Description;

    public string Name { get; } = Name;

    public IEnumerable<FunctionPropertyDefinition> FunctionPropertyDefinitions { get; } = FunctionPropertyDefinitions;

    public FunctionResultDefinition FunctionResultDefinition { get; } = FunctionResultDefinition;

    public string Title { get; } = Title;

    public FunctionGroup FunctionGroup { get; } = FunctionGroup;
}
