/*
 * GraphQL input type for HdEventRequest arguments. Its Configure delegates wholly to the
 * signal-group request input base, so it defines no extra input fields.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventRequestInputObjectType : SignalGroupRequestInputObjectType<HdEventRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdEventRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
