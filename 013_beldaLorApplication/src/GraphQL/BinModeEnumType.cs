/*
 * Declares the GraphQL enum type for BinMode, taking its members as values implicitly.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class BinModeEnumType: HotChocolate.Types.EnumType<BinMode>
{
    protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<BinMode> descriptor)
    {
        descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
    }
}
