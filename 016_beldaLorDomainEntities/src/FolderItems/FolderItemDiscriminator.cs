/*
 * Names the two kinds of folder item: folder and dashboard.
 */
namespace beldaLor.Domain.Entities.FolderItems
{
    public enum FolderItemDiscriminator
    {
        Folder,
        Dashboard
    }
}
