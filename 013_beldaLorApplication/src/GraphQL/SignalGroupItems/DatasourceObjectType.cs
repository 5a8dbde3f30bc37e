/*
 * Abstract object-type base for Datasource-derived entities, built on SignalGroupObjectType.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class DatasourceObjectType<TDatasource> : SignalGroupObjectType<TDatasource>
    where TDatasource : Datasource
{
}
