/*
 * Configures the datasources query field by declaring a required non-null Int argument named
 * position on it; GraphQL validation rejects requests that omit it.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class DatasourceQueryObjectType : ObjectTypeExtension<DatasourceQuery>
{
    protected override void Configure(IObjectTypeDescriptor<DatasourceQuery> descriptor)
    {
        descriptor.Field(f => f.GetDatasources(default))
        .Argument("position", a => a.Type<NonNullType<IntType>>());
    }
}
