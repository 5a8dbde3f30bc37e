/*
 * Declares the GraphQL enum type for DashStyle, taking its members as values by implicit binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class DashStyleEnumType: HotChocolate.Types.EnumType<DashStyle>
{
    protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<DashStyle> descriptor)
    {
        descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
    }
}
