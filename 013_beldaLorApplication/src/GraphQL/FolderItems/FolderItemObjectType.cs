using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.GraphQL.FolderItems;
/// <summary>
/// Shared base for folder item object types. TFolderItem must derive from FolderItem.
/// </summary>
public abstract class FolderItemObjectType<TFolderItem> : EntityObjectType<TFolderItem> where TFolderItem : FolderItem
{
}
