namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Resolver holder for filters: the create, update and delete steps of EntityResolver.
/// </summary>
public sealed class FilterResolver(beldaLor.Infrastructure.BeldaLorDbContext davisDbContext, AutoMapper.IMapper mapper)
    : EntityResolver(davisDbContext, mapper)
{
}
