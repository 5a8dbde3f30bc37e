/*
 * GraphQL sort input for Color; HotChocolate infers its sortable fields from the entity.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorSortType : SortInputType<Color>
{
}
