/*
 * Defines a GraphQL union whose only configured member is DashboardObjectType.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.FolderItems;
public sealed class FolderItemUnionType : UnionType
{
    protected override void Configure(IUnionTypeDescriptor descriptor)
    {
        descriptor.Type<DashboardObjectType>();
    }
}
