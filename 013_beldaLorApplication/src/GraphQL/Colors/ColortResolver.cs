using HotChocolate.Resolvers;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.Colors;

/// <summary>
/// Resolver holder for color fields: the create, update and delete steps of EntityResolver.
/// </summary>
public sealed class ColortResolver(BeldaLorDbContext davisDbContext, AutoMapper.IMapper mapper)
    : EntityResolver(davisDbContext, mapper)
{
}
