/*
 * GraphQL output type for HdTimeSignal, configured entirely by the single-signal base.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;
using HotChocolate;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalObjectType : SignalObjectType<HdTimeSignal>
    {
    }
}
