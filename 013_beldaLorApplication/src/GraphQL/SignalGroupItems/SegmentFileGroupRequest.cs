/*
 * Request for SegmentFileGroup. Update passes the entity to the signal-group base Update and
 * returns that same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileGroupRequest : SignalGroupRequest
    {
        public SegmentFileGroup Update(SegmentFileGroup segmentFileGroup)
        {
            base.Update(segmentFileGroup);
            return segmentFileGroup;
        }
    }
}
