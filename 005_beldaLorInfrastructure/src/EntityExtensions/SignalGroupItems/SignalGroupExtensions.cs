/*
 * Handles signal groups and their join rows to signal group items. Load fetches the join
 * collection and loads each row. Update copies the item fields and merges the join rows.
 * SavingChanges drops every join row whose item is not marked Storable, and deletes that item as
 * well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class SignalGroupExtensions
    {
        public static void SavingChanges(this SignalGroup entity, BeldaLorDbContext beldaLorDbContext)
        {
            // Delete all SignalGroupSignalGroupItems which reference a SignalGroupItem that should not be stored
            foreach (var signalGroupSignalGroupItem in entity.SignalGroupSignalGroupItems.ToArray())
            {
                // The loop walks a ToArray copy, so removing rows from SignalGroupSignalGroupItems
                // inside it does not break the enumeration; rows with a null item are kept.
                if (signalGroupSignalGroupItem.SignalGroupItem != null &&
                    !signalGroupSignalGroupItem.SignalGroupItem.Storable)
                {
                    entity.SignalGroupSignalGroupItems.Remove(signalGroupSignalGroupItem);
                    // The row is taken out of the navigation collection and also marked for
                    // deletion in the context, and the item it points to is deleted too.
                    beldaLorDbContext.Remove(signalGroupSignalGroupItem);
                    beldaLorDbContext.Remove(signalGroupSignalGroupItem.SignalGroupItem);
                }
            }
        }

        public static void Load(this SignalGroup entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Collection(e => e.SignalGroupSignalGroupItems).Load();
            foreach (SignalGroupSignalGroupItem signalGroupSignalGroupItem in entity.SignalGroupSignalGroupItems)
            {
                SignalGroupSignalGroupItemExtensions.Load(signalGroupSignalGroupItem, beldaLorDbContext);
            }
        }

        public static void Update(this SignalGroup entity, BeldaLorDbContext beldaLorDbContext, SignalGroup signalGroup,
            IDictionary<Guid, Entity> entityMap)
        {
            SignalGroupItemExtensions.Update(entity, beldaLorDbContext, signalGroup, entityMap);
            entity.SignalGroupSignalGroupItems = beldaLorDbContext.UpdateEntities(entity.SignalGroupSignalGroupItems,
                signalGroup.SignalGroupSignalGroupItems, entityMap);
        }
    }
}
