/*
 * Loads and updates the link between a tile and a signal group item. Load fetches both ends and
 * descends into the item. Update copies both keys and resolves both ends by id through
 * AttachEntity with the shared entity map.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions
{
    public static class TileSignalGroupItemExtensions
    {
        public static void Load(this TileSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext)
        {
            var entry = beldaLorDbContext.Entry(entity);

            entry.Reference(e => e.Tile).Load();
            entry.Reference(e => e.SignalGroupItem).Load();

            // Skipped when the item reference is still null after loading.
            entity.SignalGroupItem?.Load(beldaLorDbContext);
        }

        public static void Update(this TileSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext, TileSignalGroupItem tileSignalGroupItem, IDictionary<Guid, Entity> entityMap)
        {
            entity.TileId = tileSignalGroupItem.TileId;
            entity.Tile = beldaLorDbContext.AttachEntity(entity.TileId, tileSignalGroupItem.Tile, entityMap);

            entity.SignalGroupItemId = tileSignalGroupItem.SignalGroupItemId;
            // Here the item goes through AttachEntity rather than UpdateEntity as in the
            // signal-group-to-item link, and no Storable flag is set.
            entity.SignalGroupItem = beldaLorDbContext.AttachEntity(entity.SignalGroupItemId, tileSignalGroupItem.SignalGroupItem, entityMap);
        }
    }
}
