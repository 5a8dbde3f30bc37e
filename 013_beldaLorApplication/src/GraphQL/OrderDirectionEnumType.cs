/*
 * Publishes the OrderDirection enum to GraphQL; implicit binding makes each of its members an enum
 * value.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class OrderDirectionEnumType : EnumType<OrderDirection>
{
    protected override void Configure(IEnumTypeDescriptor<OrderDirection> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
