/*
 * GraphQL input type for SegmentFileSignalGroupRequest. Configure defers entirely to the
 * signal-group-signal request input base, so it adds no input fields of its own.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSignalGroupRequestInputObjectType : SignalGroupSignalRequestInputObjectType<SegmentFileSignalGroupRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<SegmentFileSignalGroupRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
