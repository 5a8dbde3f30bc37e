/*
 * GraphQL input type for HdVectorRequest. Configure only calls the signal-group-signal request
 * input base, so the input fields are the base ones.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdVectorRequestInputObjectType : SignalGroupSignalRequestInputObjectType<HdVectorRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdVectorRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
