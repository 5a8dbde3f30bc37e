using System;

namespace beldaLor.Application.GraphQL.FolderItems;
public abstract class FolderItemRequest : EntityRequest
{
    public string? DerivedImagePath { get; }
    public string? ImagePath { get; }
    public string? Name { get; }
    public Guid? FolderId { get; }
}
