/*
 * Loads and updates the link between a tile and a signal group. Load fetches the tile and group
 * and then the group's own related data. Update copies both keys, resolves both ends through
 * AttachEntity using the entity map shared by the whole update, and flags the resolved group as
 * storable.
 */
using beldaLor.Domain.Entities;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions
{
    public static class TileSignalGroupExtensions
    {
        public static void Load(this TileSignalGroup entity, BeldaLorDbContext beldaLorDbContext)
        {
            var entry = beldaLorDbContext.Entry(entity);

            entry.Reference(e => e.Tile).Load();
            entry.Reference(e => e.SignalGroup).Load();

            // Only the group is loaded further; the tile reference stays as loaded, without its
            // own collections.
            if (entity.SignalGroup != null)
            {
                entity.SignalGroup.Load(beldaLorDbContext);
            }
        }

        public static void Update(this TileSignalGroup entity, BeldaLorDbContext beldaLorDbContext, TileSignalGroup tileSignalGroup, IDictionary<Guid, Entity> entityMap)
        {
            entity.TileId = tileSignalGroup.TileId;
            entity.Tile = beldaLorDbContext.AttachEntity(entity.TileId, tileSignalGroup.Tile, entityMap);

            entity.SignalGroupId = tileSignalGroup.SignalGroupId;
            entity.SignalGroup = beldaLorDbContext.AttachEntity(entity.SignalGroupId, tileSignalGroup.SignalGroup, entityMap);

            // The flag goes on the group instance now referenced by the link, and is skipped when
            // resolution gave null.
            if (entity.SignalGroup != null)
            {
                entity.SignalGroup.Storable = true;
            }
        }
    }
}
