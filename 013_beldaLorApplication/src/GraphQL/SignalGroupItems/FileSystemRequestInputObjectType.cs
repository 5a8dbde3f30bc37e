/*
 * Defines the GraphQL input type for FileSystemRequest; its Configure override only runs the
 * Datasource request base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileSystemRequestInputObjectType : DatasourceRequestInputObjectType<FileSystemRequest>
{
    public FileSystemRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<FileSystemRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
