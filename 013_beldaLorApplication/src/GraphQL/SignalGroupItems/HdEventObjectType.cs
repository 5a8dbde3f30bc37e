/*
 * GraphQL output type for HdEvent. Configure calls only the signal-group base setup, so the
 * exposed fields are exactly the base ones.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventObjectType : SignalGroupObjectType<HdEvent>
    {
        protected override void Configure(IObjectTypeDescriptor<HdEvent> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
