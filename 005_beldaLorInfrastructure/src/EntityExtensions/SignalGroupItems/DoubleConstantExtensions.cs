/*
 * Copies a double constant onto the tracked entity: SignalExtensions.Update copies the signal and
 * item fields first, then DoubleValue is taken over unchanged.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class DoubleConstantExtensions
    {
        public static void Update(this DoubleConstant entity, BeldaLorDbContext beldaLorDbContext,
            DoubleConstant doubleConstant, IDictionary<Guid, Entity> entityMap)
        {
            SignalExtensions.Update(entity, beldaLorDbContext, doubleConstant, entityMap);
            entity.DoubleValue = doubleConstant.DoubleValue;
        }
    }
}
