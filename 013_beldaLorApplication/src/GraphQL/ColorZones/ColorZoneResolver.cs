using HotChocolate.Resolvers;
using beldaLor.Domain.Entities.ColorZones;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Resolver holder for color zone fields: the create, update and delete steps of EntityResolver.
/// </summary>
public sealed class ColorZoneResolver(BeldaLorDbContext davisDbContext, AutoMapper.IMapper mapper)
    : EntityResolver(davisDbContext, mapper)
{
}
