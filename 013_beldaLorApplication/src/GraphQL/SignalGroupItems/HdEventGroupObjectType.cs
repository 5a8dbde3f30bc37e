/*
 * GraphQL output type for HdEventGroup. Its Configure only runs the shared signal-group setup and
 * adds no fields of its own.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventGroupObjectType : SignalGroupObjectType<HdEventGroup>
    {
        protected override void Configure(IObjectTypeDescriptor<HdEventGroup> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
