/*
 * GraphQL output type for SegmentFileSignal, with no override, so it is configured entirely by the
 * single-signal base.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSignalObjectType : SignalObjectType<SegmentFileSignal>
    {
    }
}
