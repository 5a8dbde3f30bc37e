/*
 * Declares the convention-based sort input for TileDatasource entities.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.TileDatasources;
public sealed class TileDatasourceSortType : SortInputType<TileDatasource>
{
}
