using HotChocolate.Resolvers;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Resolver holder for data source PDC configuration fields: the create, update and delete steps
/// of EntityResolver.
/// </summary>
public sealed class DatasourcePdcConfigurationResolver(BeldaLorDbContext davisDbContext, AutoMapper.IMapper mapper)
    : EntityResolver(davisDbContext, mapper)
{
}
