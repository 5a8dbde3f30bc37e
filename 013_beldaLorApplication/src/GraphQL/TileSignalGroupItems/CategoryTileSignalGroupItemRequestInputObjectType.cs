/*
 * Binds CategoryTileSignalGroupItemRequest as a GraphQL input type through the tile signal group
 * item input base.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class CategoryTileSignalGroupItemRequestInputObjectType
    : TileSignalGroupItemRequestInputObjectType<CategoryTileSignalGroupItemRequest>
{
}
