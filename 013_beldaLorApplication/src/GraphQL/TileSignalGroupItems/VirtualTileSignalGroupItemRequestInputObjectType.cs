/*
 * Binds VirtualTileSignalGroupItemRequest as a GraphQL input type through the tile signal group
 * item input base.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class VirtualTileSignalGroupItemRequestInputObjectType :
    TileSignalGroupItemRequestInputObjectType<VirtualTileSignalGroupItemRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<VirtualTileSignalGroupItemRequest> descriptor)
    {
        // Delegating to base keeps any input configuration the inherited types apply; without it
        // that setup would not run.
        base.Configure(descriptor);
    }
}
