/*
 * Lists Datasource rows as a queryable that UseProjection narrows to the fields a client requests.
 */
using HotChocolate;
using HotChocolate.Data;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using System.Linq;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class DatasourceQuery
{
    [UseProjection]
    public IQueryable<Datasource> GetDatasources([Service] BeldaLorDbContext beldaLorDbContext) =>
        beldaLorDbContext.Datasources;
}
