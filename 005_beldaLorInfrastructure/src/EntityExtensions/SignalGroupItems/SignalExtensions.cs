/*
 * Copies the fields shared by all signals, such as type, unit, decimal places, colour, the active
 * flag, comments and Updatable, after SignalGroupItemExtensions.Update has copied the item fields.
 * The constant and segment file signal updates call this method first.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class SignalExtensions
    {
        public static void Update(this Signal entity, BeldaLorDbContext beldaLorDbContext, Signal signal,
            IDictionary<Guid, Entity> entityMap)
        {
            SignalGroupItemExtensions.Update(entity, beldaLorDbContext, signal, entityMap);
            entity.XType = signal.XType;
            entity.DataType = signal.DataType;
            entity.Unit = signal.Unit;
            entity.DecimalPlaces = signal.DecimalPlaces;
            entity.ColorId = signal.ColorId;
            entity.Active = signal.Active;
            entity.Comment1 = signal.Comment1;
            entity.Comment2 = signal.Comment2;
            entity.Updatable = signal.Updatable;
        }
    }
}
