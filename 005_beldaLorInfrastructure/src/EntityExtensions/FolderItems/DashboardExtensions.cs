/*
 * Loads and updates dashboards together with their filters and tiles. Load fetches both
 * collections before passing each element to EntityExtensions.Load. Update first copies the folder
 * item fields, then merges both collections through UpdateEntities, and finally copies the clone
 * flag, the creation time and OriginalId.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.FolderItems
{
    public static class DashboardExtensions
    {
        public static void Load(this Dashboard entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Collection(e => e.Filters).Load();
            beldaLorDbContext.Entry(entity).Collection(e => e.Tiles).Load();
            foreach (var filter in entity.Filters)
            {
                EntityExtensions.Load(filter, beldaLorDbContext);
            }

            foreach (var tile in entity.Tiles)
            {
                EntityExtensions.Load(tile, beldaLorDbContext);
            }
        }

        public static void Update(this Dashboard entity, BeldaLorDbContext beldaLorDbContext, Dashboard dashboard,
            IDictionary<Guid, Entity> entityMap)
        {
            FolderItemExtensions.Update(entity, beldaLorDbContext, dashboard, entityMap);
            // Each collection is replaced by what UpdateEntities returns for the tracked and
            // incoming lists, and the same entityMap is used for every call in this update.
            entity.Filters = beldaLorDbContext.UpdateEntities(entity.Filters, dashboard.Filters, entityMap);
            entity.Tiles = beldaLorDbContext.UpdateEntities(entity.Tiles, dashboard.Tiles, entityMap);
            entity.IsSharedClone = dashboard.IsSharedClone;
            entity.CreatedAt = dashboard.CreatedAt;
            entity.OriginalId = dashboard.OriginalId;
        }
    }
}
