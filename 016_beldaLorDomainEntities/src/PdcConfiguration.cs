/*
 * Named configuration entry with a required PdoPath, an optional LstPath and Comment, and a
 * Position. The parameterless constructor uses an empty id, empty strings and position 0.
 */
namespace beldaLor.Domain.Entities;

public sealed class PdcConfiguration : Entity
{
    public PdcConfiguration() : this(Guid.Empty, string.Empty, string.Empty, 0)
    {
    }

    public PdcConfiguration(Guid id, string name, string pdoPath, int position) : base(id)
    {
        Name = name;
        PdoPath = pdoPath;
        Position = position;
    }

    public string Name { get; set; }

    public string? Comment { get; set; }

    public string PdoPath { get; set; }

    public string? LstPath { get; set; }

    public int Position { get; set; }
}
