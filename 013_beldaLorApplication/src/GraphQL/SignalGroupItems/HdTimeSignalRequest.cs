/*
 * Signal request that adds a signal type, a group number and a channel number to the base signal
 * request fields.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalRequest : SignalRequest
    {
        public HdTimeSignalType HdTimeSignalType { get; }

        public int GroupNumber { get; }

        public int ChannelNumber { get; }
    }
}
