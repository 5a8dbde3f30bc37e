/*
 * Describes one function parameter: its name, title, description and position, its DataType and
 * accepted input types, a string default, and the Constant, Multiple and Required flags.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

public readonly record struct FunctionPropertyDefinition(
    bool Constant,
    bool Multiple,
    bool Required,
    string Name,
    string Title,
    int Position,
    DataType DataType,
    IEnumerable<DataType> InputDataTypes,
    string DefaultValue,
    string Description
) : IEquatable<FunctionPropertyDefinition>
{
    public string Title { get; } = Title;

    public bool Constant { get; } = Constant;

    public string Name { get; } = Name;

    public IEnumerable<DataType> InputDataTypes { get; } = InputDataTypes;

    public DataType DataType { get; } = DataType;

    public bool Multiple { get; } = Multiple;

    public int Position { get; } = Position;

    /// <summary>
    /// The default is kept as text whatever DataType says; this type does no conversion or check.
    /// </summary>
    public string DefaultValue { get; } = DefaultValue;

    public string Description { get; } = Description;

    public bool Required { get; } = Required;
}
