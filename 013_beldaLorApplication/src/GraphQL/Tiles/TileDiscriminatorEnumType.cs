/*
 * Exposes TileDiscriminator as a GraphQL enum; implicit binding turns every member of the C# enum
 * into an enum value.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed class TileDiscriminatorEnumType : EnumType<TileDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<TileDiscriminator> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
