/*
 * Holds no state or members; it is created through its parameterless constructor alone.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupMutation
{
    public TileSignalGroupMutation()
    {
    }
}
