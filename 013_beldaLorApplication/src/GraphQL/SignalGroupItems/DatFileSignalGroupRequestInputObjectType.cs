/*
 * Defines the GraphQL input type for DatFileSignalGroupRequest; its Configure override only runs
 * the SignalGroupSignalRequestInputObjectType base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalGroupRequestInputObjectType : SignalGroupSignalRequestInputObjectType<DatFileSignalGroupRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<DatFileSignalGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileSignalGroupRequestInputObjectType()
    {
    }
}
