using HotChocolate.Resolvers;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Resolver holder for data source PDC configuration fields.
/// </summary>
public sealed class DatasourcePdcConfigurationResolver
{
}
