/*
 * GraphQL sort input for ColorZone; HotChocolate infers its sortable fields from the entity.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ColorZoneSortType : SortInputType<ColorZone>
{
}
