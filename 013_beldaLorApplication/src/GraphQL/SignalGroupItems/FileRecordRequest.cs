/*
 * Carries FileRecord input: a full name and an optional extension.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FileRecordRequest : SignalGroupRequest
{
    public string FullName { get; }
    public string? Extension { get; }
}
