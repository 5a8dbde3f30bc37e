/*
 * Loads and updates the link between a signal and its signal group. Load fetches both references
 * but passes only a non-null SignalGroup on to EntityExtensions.Load. Update copies the item
 * fields, then replaces Signal and SignalGroup with what UpdateEntity returns.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class SignalGroupSignalExtentions
    {
        public static void Load(this SignalGroupSignal entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Reference(e => e.SignalGroup).Load();
            beldaLorDbContext.Entry(entity).Reference(e => e.Signal).Load();
            if (entity.SignalGroup != null)
            {
                EntityExtensions.Load(entity.SignalGroup, beldaLorDbContext);
            }
        }

        public static void Update(this SignalGroupSignal entity, BeldaLorDbContext beldaLorDbContext,
            SignalGroupSignal signalGroupSignal, IDictionary<Guid, Entity> entityMap)
        {
            SignalGroupItemExtensions.Update(entity, beldaLorDbContext, signalGroupSignal, entityMap);
            // Unlike the Id plus AttachEntity pattern used for other links, no Id is copied here;
            // both navigations go through UpdateEntity with the tracked and incoming instances.
            entity.Signal = beldaLorDbContext.UpdateEntity(entity.Signal, signalGroupSignal.Signal, entityMap);
            entity.SignalGroup =
                beldaLorDbContext.UpdateEntity(entity.SignalGroup, signalGroupSignal.SignalGroup, entityMap);
        }
    }
}
