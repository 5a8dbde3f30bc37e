/*
 * GraphQL input type for SegmentFileGroupRequest. Configure delegates entirely to the signal-group
 * request input base, so it declares no input fields of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileGroupRequestInputObjectType : SignalGroupRequestInputObjectType<SegmentFileGroupRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<SegmentFileGroupRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
