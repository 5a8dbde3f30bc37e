/*
 * Binds the FileRecord entity as a GraphQL object type through SignalGroupObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileRecordObjectType : SignalGroupObjectType<FileRecord>
{
    public FileRecordObjectType()
    {
    }
}
