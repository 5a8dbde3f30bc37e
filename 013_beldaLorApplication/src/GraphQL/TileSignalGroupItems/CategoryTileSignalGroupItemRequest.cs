/*
 * Tile signal group item request that adds an X-axis identifier and position to the shared base
 * fields.
 */
using System;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class CategoryTileSignalGroupItemRequest : TileSignalGroupItemRequest
{
    public Guid XAxisId { get; }

    public int XAxisPosition { get; }
}
