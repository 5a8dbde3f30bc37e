/*
 * GraphQL output type for SegmentFileSignalGroup on the signal-group-signal base. Configure only
 * invokes the base setup, leaving the exposed fields unchanged.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSignalGroupObjectType : SignalGroupSignalObjectType<SegmentFileSignalGroup>
    {
        protected override void Configure(IObjectTypeDescriptor<SegmentFileSignalGroup> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
