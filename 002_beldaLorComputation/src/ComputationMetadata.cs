/*
 * Holds get-only cursor names, an optional length unit, a Guid and a count.
 */
namespace beldaLor.Computation;

public sealed class ComputationMetadata
{
    public IEnumerable<string> Cursors { get; }

    public string? UnitOfLength { get; }

    public Guid Guid { get; }

    public int ValueCount { get; }
}
