/*
 * Signal request that adds an optional aggregation type, a numeric channel number and a string
 * channel id to the base fields.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSignalRequest : SignalRequest
    {
        public AggregationType? AggregationType { get; }
        public long ChannelNr { get; }
        public string ChannelId { get; }
    }
}
