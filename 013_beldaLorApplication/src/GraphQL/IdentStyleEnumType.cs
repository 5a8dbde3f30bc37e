/*
 * Publishes the IdentStyle enum to GraphQL, mapping each member to an enum value by implicit
 * binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class IdentStyleEnumType : EnumType<IdentStyle>
{
    protected override void Configure(IEnumTypeDescriptor<IdentStyle> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
