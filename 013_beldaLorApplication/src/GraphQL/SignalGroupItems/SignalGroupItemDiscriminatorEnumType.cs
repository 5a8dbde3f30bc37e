/*
 * Exposes the SignalGroupItemDiscriminator enum as a GraphQL enum. Implicit binding publishes
 * every member of the C# enum without listing each one by hand.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SignalGroupItemDiscriminatorEnumType : EnumType<SignalGroupItemDiscriminator>
    {
        protected override void Configure(IEnumTypeDescriptor<SignalGroupItemDiscriminator> descriptor)
        {
            descriptor.BindValues(BindingBehavior.Implicit);
        }
    }
}
