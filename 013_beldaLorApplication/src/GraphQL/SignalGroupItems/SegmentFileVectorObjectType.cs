/*
 * GraphQL output type for SegmentFileVector on the signal-group-signal base. Configure only runs
 * the base configuration and adds no fields.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileVectorObjectType : SignalGroupSignalObjectType<SegmentFileVector>
    {
        protected override void Configure(IObjectTypeDescriptor<SegmentFileVector> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
