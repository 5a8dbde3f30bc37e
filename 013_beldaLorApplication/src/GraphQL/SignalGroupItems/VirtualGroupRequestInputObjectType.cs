/*
 * Input type for VirtualGroupRequest on the signal group input base. Its Configure override only
 * calls the base, so it changes nothing.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public class VirtualGroupRequestInputObjectType : SignalGroupRequestInputObjectType<VirtualGroupRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<VirtualGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
