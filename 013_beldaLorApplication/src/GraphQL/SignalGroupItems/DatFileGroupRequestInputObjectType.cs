/*
 * Defines the GraphQL input type for DatFileGroupRequest; its Configure override only runs the
 * signal group request base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileGroupRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileGroupRequest>
{
    public DatFileGroupRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<DatFileGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
