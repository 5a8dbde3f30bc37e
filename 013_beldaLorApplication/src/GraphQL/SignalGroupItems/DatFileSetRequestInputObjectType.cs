/*
 * Defines the GraphQL input type for DatFileSetRequest; its Configure override only runs the
 * Datasource request base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSetRequestInputObjectType : DatasourceRequestInputObjectType<DatFileSetRequest>
{
    public DatFileSetRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<DatFileSetRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
