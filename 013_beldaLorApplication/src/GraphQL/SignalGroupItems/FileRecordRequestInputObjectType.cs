/*
 * Defines the GraphQL input type for FileRecordRequest on the signal group request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileRecordRequestInputObjectType : SignalGroupRequestInputObjectType<FileRecordRequest>
{
    public FileRecordRequestInputObjectType()
    {
    }
}
