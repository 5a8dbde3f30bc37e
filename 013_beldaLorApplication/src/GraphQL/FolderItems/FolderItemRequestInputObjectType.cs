/*
 * Generic base input type for folder-item requests, constrained to FolderItemRequest subclasses.
 */
namespace beldaLor.Application.GraphQL.FolderItems;
public abstract class FolderItemRequestInputObjectType<TFolderItemRequest> : EntityRequestInputObjectType<TFolderItemRequest> where TFolderItemRequest : FolderItemRequest
{
}
