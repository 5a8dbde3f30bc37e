/*
 * Publishes the TileSignalGroupItemDiscriminator enum to GraphQL as an enum type.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemDiscriminatorEnumType : EnumType<TileSignalGroupItemDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<TileSignalGroupItemDiscriminator> descriptor)
    {
        // Implicit binding takes every enum member without listing them, so newly added
        // discriminator values appear in the schema automatically.
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
