/*
 * Exposes OrderTileSignalGroupItem as a GraphQL output type through the generic tile signal group
 * item base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class OrderTileSignalGroupItemObjectType : TileSignalGroupItemObjectType<OrderTileSignalGroupItem>
{
}
