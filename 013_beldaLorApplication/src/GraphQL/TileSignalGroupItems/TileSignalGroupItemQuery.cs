/*
 * Holds no state or members; it is created through its parameterless constructor alone.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemQuery
{
    public TileSignalGroupItemQuery()
    {
    }
}
