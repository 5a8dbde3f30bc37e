/*
 * Output type for VirtualGroup on the signal group base; its Configure override only calls that
 * base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class VirtualGroupObjectType : SignalGroupObjectType<VirtualGroup>
{
    protected override void Configure(IObjectTypeDescriptor<VirtualGroup> descriptor)
    {
        base.Configure(descriptor);
    }
}
