using HotChocolate.Resolvers;
using beldaLor.Application.GraphQL.ManagedTiles;
using beldaLor.Domain.Entities.ColorZones;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Resolver holder for color zone fields.
/// </summary>
public sealed class ColorZoneResolver
{
}
