/*
 * Carries FileSystem input; Update runs the shared Datasource update and returns the same
 * instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileSystemRequest : DatasourceRequest
{
    public FileSystem Update(FileSystem fileSystem)
    {
        base.Update(fileSystem);

        return fileSystem;
    }
}
