/*
 * Generates a GraphQL sort input over TileSignalGroupItem's properties with default sorting
 * conventions.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using HotChocolate.Data.Sorting;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemSortType : SortInputType<TileSignalGroupItem>
{
}
