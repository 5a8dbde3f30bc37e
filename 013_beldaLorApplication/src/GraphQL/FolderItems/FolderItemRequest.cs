/*
 * Holds the request fields shared by all folder items, including the optional parent folder id.
 */
using System;

namespace beldaLor.Application.GraphQL.FolderItems;
public abstract class FolderItemRequest : EntityRequest
{
    public string? DerivedImagePath { get; set; }
    public string? ImagePath { get; set; }
    public string? Name { get; set; }
    public Guid? FolderId { get; set; }
}
