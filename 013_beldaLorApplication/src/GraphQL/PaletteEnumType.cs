/*
 * Publishes the Palette enum to GraphQL, mapping each member to an enum value by implicit binding.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class PaletteEnumType : EnumType<Palette>
{
    protected override void Configure(IEnumTypeDescriptor<Palette> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
