/*
 * Declares the GraphQL input type for FolderRequest with the shared folder-item configuration.
 */
namespace beldaLor.Application.GraphQL.FolderItems;
public class FolderRequestInputObjectType : FolderItemRequestInputObjectType<FolderRequest>
{
}
