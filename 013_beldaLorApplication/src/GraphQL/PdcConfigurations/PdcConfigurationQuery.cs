/*
 * Lists PdcConfiguration rows as a queryable that HotChocolate executes.
 */
using HotChocolate;
using HotChocolate.Data;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using System.Linq;

namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationQuery
{
    /// <summary>
    /// UseProjection rewrites the IQueryable to select only the fields the client requested before
    /// the database query runs.
    /// </summary>
    [UseProjection]
    public IQueryable<PdcConfiguration> GetPdcConfigurations([Service] BeldaLorDbContext beldaLorDbContext) => 
        beldaLorDbContext.PdcConfigurations;
}
