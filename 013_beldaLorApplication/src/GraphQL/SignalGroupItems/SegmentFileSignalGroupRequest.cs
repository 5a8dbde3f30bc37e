/*
 * Request for SegmentFileSignalGroup. Update passes the entity to the signal-group-signal base
 * Update, then returns that same instance for AddEntityAsync.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSignalGroupRequest : SignalGroupSignalRequest
    {
        public SegmentFileSignalGroup Update(SegmentFileSignalGroup segmentFileSignalGroup)
        {
            base.Update(segmentFileSignalGroup);
            return segmentFileSignalGroup;
        }
    }
}
