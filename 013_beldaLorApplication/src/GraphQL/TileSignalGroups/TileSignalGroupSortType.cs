/*
 * Generates a GraphQL sort input over TileSignalGroup's properties with default sorting
 * conventions.
 */
using beldaLor.Domain.Entities;
using HotChocolate.Data.Sorting;

namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupSortType : SortInputType<TileSignalGroup>
{
}
