/*
 * GraphQL input type that binds HdEventGroupRequest arguments. Configure defers entirely to the
 * signal-group request input base, so it declares no extra input fields.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventGroupRequestInputObjectType : SignalGroupRequestInputObjectType<HdEventGroupRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdEventGroupRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
