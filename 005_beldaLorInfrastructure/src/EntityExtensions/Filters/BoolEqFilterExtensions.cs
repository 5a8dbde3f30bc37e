/*
 * Copies an incoming BoolEqFilter's state onto the tracked one: the shared filter fields go
 * through FilterExtensions.Update first, then BoolValue is taken over unchanged.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityExtensions.Filters
{
    public static class BoolEqFilterExtensions
    {
        public static void Update(this BoolEqFilter entity, BeldaLorDbContext beldaLorDbContext,
            BoolEqFilter boolEqFilter, IDictionary<Guid, Entity> entityMap)
        {
            FilterExtensions.Update(entity, beldaLorDbContext, boolEqFilter, entityMap);
            entity.BoolValue = boolEqFilter.BoolValue;
        }
    }
}
