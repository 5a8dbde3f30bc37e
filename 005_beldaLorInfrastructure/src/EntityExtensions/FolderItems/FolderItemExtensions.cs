/*
 * Copies the fields shared by every folder item, Name and ImagePath, onto the tracked entity; the
 * context and entityMap parameters are not used here.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Infrastructure.EntityExtensions.FolderItems
{
    public static class FolderItemExtensions
    {
        public static void Update(this FolderItem entity, BeldaLorDbContext beldaLorDbContext, FolderItem folderItem,
            IDictionary<Guid, Entity> entityMap)
        {
            entity.Name = folderItem.Name;
            entity.ImagePath = folderItem.ImagePath;
        }
    }
}
