/*
 * Abstract input-type base for DatasourceRequest subclasses, taking everything from
 * SignalGroupRequestInputObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class DatasourceRequestInputObjectType<TDatasourceRequest> : SignalGroupRequestInputObjectType<TDatasourceRequest>
    where TDatasourceRequest : DatasourceRequest
{
}
