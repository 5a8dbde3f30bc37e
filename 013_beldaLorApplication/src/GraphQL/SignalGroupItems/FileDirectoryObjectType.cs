/*
 * Binds the FileDirectory entity as a GraphQL object type through SignalGroupObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileDirectoryObjectType : SignalGroupObjectType<FileDirectory>
{
    public FileDirectoryObjectType()
    {
    }
}
