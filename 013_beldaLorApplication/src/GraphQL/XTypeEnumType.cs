/*
 * Publishes the XType enum to GraphQL, mapping each member to an enum value by implicit binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class XTypeEnumType : EnumType<XType>
{
    protected override void Configure(IEnumTypeDescriptor<XType> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
