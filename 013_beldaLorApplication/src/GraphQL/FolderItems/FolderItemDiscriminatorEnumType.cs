/*
 * Exposes FolderItemDiscriminator as a GraphQL enum type.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class FolderItemDiscriminatorEnumType : EnumType<FolderItemDiscriminator>
{
    protected override void Configure(IEnumTypeDescriptor<FolderItemDiscriminator> descriptor)
    {
        // Implicit binding exposes every enum member, so added members appear without further
        // configuration.
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
