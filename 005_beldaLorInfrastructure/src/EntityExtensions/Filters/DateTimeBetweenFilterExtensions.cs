/*
 * Copies a DateTimeBetweenFilter's bounds onto the tracked entity after the common filter fields.
 * Both bounds are stored as long values, and each has its own inclusive flag; no ordering of low
 * and high is checked here.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityExtensions.Filters
{
    public static class DateTimeBetweenFilterExtensions
    {
        public static void Update(this DateTimeBetweenFilter entity, BeldaLorDbContext beldaLorDbContext,
            DateTimeBetweenFilter dateTimeBetweenFilter, IDictionary<Guid, Entity> entityMap)
        {
            FilterExtensions.Update(entity, beldaLorDbContext, dateTimeBetweenFilter, entityMap);
            entity.LongLow = dateTimeBetweenFilter.LongLow;
            entity.LongHigh = dateTimeBetweenFilter.LongHigh;
            entity.IncludeLow = dateTimeBetweenFilter.IncludeLow;
            entity.IncludeHigh = dateTimeBetweenFilter.IncludeHigh;
        }
    }
}
