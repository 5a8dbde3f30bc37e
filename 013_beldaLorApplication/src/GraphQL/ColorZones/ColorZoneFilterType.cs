/*
 * GraphQL filter input for ColorZone; HotChocolate infers its fields from the entity.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ColorZoneFilterType : FilterInputType<ColorZone>
{
}
