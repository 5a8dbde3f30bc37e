/*
 * Publishes the ColorZoneDiscriminator enum as a GraphQL enum type.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ColorZoneDiscriminatorEnumType : EnumType<ColorZoneDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<ColorZoneDiscriminator> descriptor)
    {
        // Implicit binding exposes every enum member, so adding a member to the .NET enum also
        // adds a schema value.
        descriptor.BindValues(
            HotChocolate.Types.BindingBehavior.Implicit);
    }
}
