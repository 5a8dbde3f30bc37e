/*
 * Holds the base operations for every signal group item. Load fetches the Datasource reference.
 * Update copies the key, name, visibility, alias, Storable and the datasource link.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class SignalGroupItemExtensions
    {
        public static void SavingChanges(this SignalGroupItem entity, BeldaLorDbContext beldaLorDbContext)
        {
        }

        public static void Load(this SignalGroupItem entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Reference(e => e.Datasource).Load();
        }

        public static void Update(this SignalGroupItem entity, BeldaLorDbContext beldaLorDbContext,
            SignalGroupItem signalGroupItem, IDictionary<Guid, Entity> entityMap)
        {
            entity.Key = signalGroupItem.Key;
            entity.Name = signalGroupItem.Name;
            entity.Hidden = signalGroupItem.Hidden;
            entity.Alias = signalGroupItem.Alias;
            // Storable is copied from the incoming item here; SignalGroupExtensions.SavingChanges
            // deletes group links to items where it is false.
            entity.Storable = signalGroupItem.Storable;
            // DatasourceId is written first because AttachEntity is given entity.DatasourceId.
            entity.DatasourceId = signalGroupItem.DatasourceId;
            entity.Datasource =
                beldaLorDbContext.AttachEntity(entity.DatasourceId, signalGroupItem.Datasource, entityMap);
        }
    }
}
