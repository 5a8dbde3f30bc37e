/*
 * GraphQL union type for color zones; the class adds no configuration of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ColorZoneUnionType : UnionType
{
}
