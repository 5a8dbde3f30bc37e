/*
 * Request for SegmentFileVector. Update hands the entity to the signal-group-signal base Update
 * and returns that same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileVectorRequest : SignalGroupSignalRequest
    {
        public SegmentFileVector Update(SegmentFileVector segmentFileVector)
        {
            base.Update(segmentFileVector);
            return segmentFileVector;
        }
    }
}
