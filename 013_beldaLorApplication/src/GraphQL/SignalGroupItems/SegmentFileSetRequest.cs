/*
 * Request for SegmentFileSet. Update runs the datasource base Update on the given entity and
 * returns the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSetRequest : DatasourceRequest
    {
        public SegmentFileSet Update(SegmentFileSet segmentFileSet)
        {
            base.Update(segmentFileSet);
            return segmentFileSet;
        }
    }
}
