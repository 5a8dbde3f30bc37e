/*
 * Exposes SelectedTileSignalGroupItem as a GraphQL output type through the managed item base,
 * keeping the inherited configuration.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class SelectedTileSignalGroupItemObjectType
    : ManagedTileSignalGroupItemObjectType<SelectedTileSignalGroupItem>
{
    protected override void Configure(IObjectTypeDescriptor<SelectedTileSignalGroupItem> descriptor)
    {
        // Calling base keeps whatever setup the inherited object types apply; leaving it out would
        // skip that setup for this type.
        base.Configure(descriptor);
    }
}
