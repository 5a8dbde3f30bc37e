/*
 * Registers FolderItemQuery as an object type extension; the empty Configure leaves its fields to
 * convention-based inference.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class FolderItemQueryObjectType : ObjectTypeExtension<FolderItemQuery>
{
    protected override void Configure(IObjectTypeDescriptor<FolderItemQuery> descriptor)
    {
    }
}
