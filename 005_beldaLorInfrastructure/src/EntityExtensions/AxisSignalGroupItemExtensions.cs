/*
 * Explicitly loads the SignalGroupItem reference of an axis signal group item and carries the load
 * one level further into that item. Update copies the incoming key and passes the related item
 * through UpdateEntity with the shared entity map.
 */
using System;
using System.Collections.Generic;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions;

public static class AxisSignalGroupItemExtensions
{
    public static void Load(this AxisSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext)
    {
        var entry = beldaLorDbContext.Entry(entity);

        entry.Reference(e => e.SignalGroupItem).Load();

        // The null-conditional stops the chain when the loaded reference is null, for example when
        // no matching row exists.
        entity.SignalGroupItem?.Load(beldaLorDbContext);
    }

    public static void Update(this AxisSignalGroupItem entity, BeldaLorDbContext beldaLorDbContext, AxisSignalGroupItem axisSignalGroupItem, IDictionary<Guid, Entity> entityMap)
    {
        entity.SignalGroupItemId = axisSignalGroupItem.SignalGroupItemId;
        // The id is assigned before this call, so the key and the navigation come from the same
        // source.
        entity.SignalGroupItem = beldaLorDbContext.UpdateEntity(entity.SignalGroupItem, axisSignalGroupItem.SignalGroupItem, entityMap);
    }
}
