/*
 * Exposes VirtualTileSignalGroupItem as a GraphQL output type directly through the generic item
 * base, not the managed one.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class VirtualTileSignalGroupItemObjectType
    : TileSignalGroupItemObjectType<VirtualTileSignalGroupItem>
{
    protected override void Configure(IObjectTypeDescriptor<VirtualTileSignalGroupItem> descriptor)
    {
        // Calling base keeps whatever setup the inherited object types apply; leaving it out would
        // skip it.
        base.Configure(descriptor);
    }
}
