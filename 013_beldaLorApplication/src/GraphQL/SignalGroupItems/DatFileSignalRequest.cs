/*
 * Carries module and channel numbers for DatFileSignal signal input.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalRequest : SignalRequest
{
    public int ModuleNumber { get; }
    public int ChannelNumber { get; }
}
