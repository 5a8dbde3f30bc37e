/*
 * Updates a pie tile: shared tile fields first, then aggregation type, sort mode, category limit
 * and the others-category flag are copied.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class PieTileExtensions
    {
        public static void Update(this PieTile entity, BeldaLorDbContext beldaLorDbContext, PieTile pieTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, pieTile, entityMap);

            entity.AggregationType = pieTile.AggregationType;
            entity.SortMode = pieTile.SortMode;
            entity.CategoryLimit = pieTile.CategoryLimit;
            entity.ShowOthersCategory = pieTile.ShowOthersCategory;
        }
    }
}
