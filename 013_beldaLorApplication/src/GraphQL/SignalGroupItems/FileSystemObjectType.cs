/*
 * Binds FileSystem, a Datasource, as a GraphQL object type; its Configure override only runs the
 * DatasourceObjectType base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileSystemObjectType : DatasourceObjectType<FileSystem>
{
    public FileSystemObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<FileSystem> descriptor)
    {
        base.Configure(descriptor);
    }
}
