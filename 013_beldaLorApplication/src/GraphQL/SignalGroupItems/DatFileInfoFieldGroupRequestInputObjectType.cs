/*
 * Defines the GraphQL input type for DatFileInfoFieldGroupRequest; its Configure override only
 * runs the signal group request base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileInfoFieldGroupRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileInfoFieldGroupRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<DatFileInfoFieldGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileInfoFieldGroupRequestInputObjectType()
    {
    }
}
