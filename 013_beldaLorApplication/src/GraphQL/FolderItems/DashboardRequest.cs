using beldaLor.Domain.OldEntities;
using System;

namespace beldaLor.Application.GraphQL.FolderItems;

public class DashboardRequest : FolderItemRequest
{
    public string[]? Cursors { get; }
    public bool FreePositioning { get; }
    public string? BackgroundImagePath { get; }
    public Guid? OriginalId { get; }
    public bool IsSharedClone { get; }
    public long? CreatedAt { get; }
    public AccessLevel Access { get; }
}
