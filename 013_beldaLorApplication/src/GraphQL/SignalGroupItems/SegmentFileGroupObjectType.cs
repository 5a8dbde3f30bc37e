/*
 * GraphQL output type for SegmentFileGroup on the signal-group base. Its Configure override only
 * runs the base configuration and adds nothing.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileGroupObjectType : SignalGroupObjectType<SegmentFileGroup>
    {
        protected override void Configure(IObjectTypeDescriptor<SegmentFileGroup> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
