/*
 * GraphQL input type for HdTimeSignalGroupRequest. Configure only calls the signal-group-signal
 * request input base, so every input field comes from there.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalGroupRequestInputObjectType : SignalGroupSignalRequestInputObjectType<HdTimeSignalGroupRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdTimeSignalGroupRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
