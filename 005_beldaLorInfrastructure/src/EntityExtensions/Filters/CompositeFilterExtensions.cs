/*
 * Loads and updates composite filters, which hold a collection of child filters. Load fetches the
 * base filter data, then the Filters collection, then hands each child on to
 * EntityExtensions.Load. Update copies the base fields and the discriminator, then merges the
 * child list through UpdateEntities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters
{
    public static class CompositeFilterExtensions
    {
        public static void Load(this CompositeFilter entity, BeldaLorDbContext beldaLorDbContext)
        {
            FilterExtensions.Load(entity, beldaLorDbContext);
            // The collection has to be fetched before the loop; otherwise the loop would walk only
            // the children that are already tracked.
            beldaLorDbContext.Entry(entity).Collection(e => e.Filters).Load();
            foreach (var filter in entity.Filters)
            {
                EntityExtensions.Load(filter, beldaLorDbContext);
            }
        }

        public static void Update(this CompositeFilter entity, BeldaLorDbContext beldaLorDbContext,
            CompositeFilter compositeFilter, IDictionary<Guid, Entity> entityMap)
        {
            FilterExtensions.Update(entity, beldaLorDbContext, compositeFilter, entityMap);
            entity.EditableFilterDiscriminator = compositeFilter.EditableFilterDiscriminator;
            entity.Filters = beldaLorDbContext.UpdateEntities(entity.Filters, compositeFilter.Filters, entityMap);
        }
    }
}
