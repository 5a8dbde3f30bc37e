/*
 * Copies a string constant onto the tracked entity: SignalExtensions.Update handles the signal and
 * item fields first, then StringValue is taken over unchanged.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class StringConstantExtensions
    {
        public static void Update(this StringConstant entity, BeldaLorDbContext beldaLorDbContext,
            StringConstant stringConstant, IDictionary<Guid, Entity> entityMap)
        {
            SignalExtensions.Update(entity, beldaLorDbContext, stringConstant, entityMap);
            entity.StringValue = stringConstant.StringValue;
        }
    }
}
