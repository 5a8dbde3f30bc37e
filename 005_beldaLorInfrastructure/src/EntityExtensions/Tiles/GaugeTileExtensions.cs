/*
 * Updates a gauge tile: shared tile fields first, then aggregation type, absolute ranges and the
 * pointer flag are copied from the incoming tile.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class GaugeTileExtensions
    {
        public static void Update(this GaugeTile entity, BeldaLorDbContext beldaLorDbContext, GaugeTile gaugeTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, gaugeTile, entityMap);

            entity.AggregationType = gaugeTile.AggregationType;
            entity.AbsoluteRanges = gaugeTile.AbsoluteRanges;
            entity.ShowPointer = gaugeTile.ShowPointer;
        }
    }
}
