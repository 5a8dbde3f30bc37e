/*
 * Binds ReferenceTileSignalGroupItemRequest as a GraphQL input type through the managed request
 * input base.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class ReferenceTileSignalGroupItemRequestInputObjectType
    : ManagedTileSignalGroupItemRequestInputObjectType<ReferenceTileSignalGroupItemRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReferenceTileSignalGroupItemRequest> descriptor)
    {
        // Delegating to base keeps any input configuration the inherited types apply; without it
        // that setup would not run.
        base.Configure(descriptor);
    }
}
