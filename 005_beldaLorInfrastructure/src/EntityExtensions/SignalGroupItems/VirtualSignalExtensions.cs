/*
 * Load for a virtual signal fetches only its Datasource, through the base item method; Update
 * leaves the tracked entity as it is and calls none of the base copy methods.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class VirtualSignalExtensions
    {
        public static void Load(this VirtualSignal entity, BeldaLorDbContext beldaLorDbContext)
        {
            SignalGroupItemExtensions.Load(entity, beldaLorDbContext);
        }

        public static void Update(this VirtualSignal entity, BeldaLorDbContext beldaLorDbContext,
            VirtualSignal virtualSignal, IDictionary<Guid, Entity> entityMap)
        {
        }
    }
}
