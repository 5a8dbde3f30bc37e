/*
 * Tile signal group item request that adds only an OrderDirection to the shared tile, signal and
 * position fields.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class OrderTileSignalGroupItemRequest : TileSignalGroupItemRequest
{
    public OrderDirection OrderDirection { get; }
}
