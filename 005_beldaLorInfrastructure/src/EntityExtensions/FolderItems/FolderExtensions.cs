/*
 * Loads a folder's parent reference and its items, then passes each item to EntityExtensions.Load;
 * only the children are walked further, and the parent is fetched but not followed.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.FolderItems
{
    public static class FolderExtensions
    {
        public static void Load(this Folder entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Reference(e => e.Folder).Load();
            beldaLorDbContext.Entry(entity).Collection(e => e.FolderItems).Load();
            foreach (var folderItem in entity.FolderItems)
            {
                EntityExtensions.Load(folderItem, beldaLorDbContext);
            }
        }
    }
}
