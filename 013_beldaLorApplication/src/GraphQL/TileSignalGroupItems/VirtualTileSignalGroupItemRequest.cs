/*
 * Applies a virtual item request to an entity, copying only the shared tile, signal group item,
 * position and deprecated fields.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class VirtualTileSignalGroupItemRequest : TileSignalGroupItemRequest
{
    /// <summary>
    /// Goes straight to the tile signal group item base, so no managed axis or color fields are
    /// touched.
    /// </summary>
    public VirtualTileSignalGroupItem Update(VirtualTileSignalGroupItem virtualTileSignalGroupItem)
    {
        base.Update(virtualTileSignalGroupItem);
        return virtualTileSignalGroupItem;
    }
}
