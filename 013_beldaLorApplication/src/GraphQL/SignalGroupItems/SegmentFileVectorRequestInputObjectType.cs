/*
 * GraphQL input type for SegmentFileVectorRequest. Configure calls only the signal-group-signal
 * request input base, so every input field is defined there.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileVectorRequestInputObjectType : SignalGroupSignalRequestInputObjectType<SegmentFileVectorRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<SegmentFileVectorRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
