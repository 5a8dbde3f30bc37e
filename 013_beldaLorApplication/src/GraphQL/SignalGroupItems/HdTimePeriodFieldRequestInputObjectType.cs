/*
 * GraphQL input type for HdTimePeriodFieldRequest. Configure calls only the signal request input
 * base, so the input fields come from that base alone.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodFieldRequestInputObjectType : SignalRequestInputObjectType<HdTimePeriodFieldRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdTimePeriodFieldRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
