/*
 * Loads and updates the link entity that joins a signal group to a signal group item. Load fetches
 * both ends through the context's entry for the link and then descends into the item. Update
 * copies both foreign keys and resolves each end through the context helpers, sharing one entity
 * map across the whole update.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions
{
    public static class SignalGroupSignalGroupItemExtensions
    {
        public static void Load(this SignalGroupSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext)
        {
            var entry = beldaLorDbContext.Entry(entity);

            entry.Reference(e => e.SignalGroup).Load();
            entry.Reference(e => e.SignalGroupItem).Load();

            // The null-conditional skips the deeper load when no item was found for the key.
            entity.SignalGroupItem?.Load(beldaLorDbContext);
        }

        public static void Update(this SignalGroupSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext, SignalGroupSignalGroupItem signalGroupSignalGroupItem, IDictionary<Guid, Entity> entityMap)
        {
            entity.SignalGroupId = signalGroupSignalGroupItem.SignalGroupId;
            entity.SignalGroup = beldaLorDbContext.AttachEntity(entity.SignalGroupId, signalGroupSignalGroupItem.SignalGroup, entityMap);

            entity.SignalGroupItemId = signalGroupSignalGroupItem.SignalGroupItemId;
            // The item goes through UpdateEntity with both the entity's current item and the
            // incoming one, while the group above is only resolved by id through AttachEntity.
            entity.SignalGroupItem = beldaLorDbContext.UpdateEntity(entity.SignalGroupItem, signalGroupSignalGroupItem.SignalGroupItem, entityMap);
        }
    }
}
