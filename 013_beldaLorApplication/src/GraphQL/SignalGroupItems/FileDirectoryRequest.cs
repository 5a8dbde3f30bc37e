/*
 * Carries FileDirectory input with a FullName; Update applies the base signal group update and
 * returns the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileDirectoryRequest : SignalGroupRequest
{
    public string FullName { get; }

    public FileDirectory Update(FileDirectory fileDirectory)
    {
        base.Update(fileDirectory);

        return fileDirectory;
    }
}
