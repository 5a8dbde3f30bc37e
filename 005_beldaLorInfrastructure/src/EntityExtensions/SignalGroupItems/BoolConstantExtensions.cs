/*
 * Copies a boolean constant onto the tracked entity: SignalExtensions.Update copies the signal
 * fields, and through them the item fields, before BoolValue is set.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class BoolConstantExtensions
    {
        public static void Update(this BoolConstant entity, BeldaLorDbContext beldaLorDbContext,
            BoolConstant boolConstant, IDictionary<Guid, Entity> entityMap)
        {
            SignalExtensions.Update(entity, beldaLorDbContext, boolConstant, entityMap);
            entity.BoolValue = boolConstant.BoolValue;
        }
    }
}
