/*
 * Applies a reference item request to an entity by handing the whole copy to the managed base
 * Update.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class ReferenceTileSignalGroupItemRequest : ManagedTileSignalGroupItemRequest
{
    /// <summary>
    /// Updates the entity in place and returns it typed as ReferenceTileSignalGroupItem.
    /// </summary>
    public ReferenceTileSignalGroupItem Update(ReferenceTileSignalGroupItem referenceTileSignalGroupItem)
    {
        base.Update(referenceTileSignalGroupItem);
        return referenceTileSignalGroupItem;
    }
}
