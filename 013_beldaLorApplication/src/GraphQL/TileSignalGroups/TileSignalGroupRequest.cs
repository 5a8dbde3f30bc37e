/*
 * Entity request that places a signal group on a tile at a given position.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroups;

public class TileSignalGroupRequest : EntityRequest
{
    public Guid TileId { get; }

    public Guid SignalGroupId { get; }

    public int Position { get; }
}
