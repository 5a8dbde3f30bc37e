/*
 * GraphQL output type for HdTimeSignalGroup, built on the signal-group-signal base. Configure only
 * invokes that base configuration.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalGroupObjectType : SignalGroupSignalObjectType<HdTimeSignalGroup>
    {
        protected override void Configure(IObjectTypeDescriptor<HdTimeSignalGroup> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
