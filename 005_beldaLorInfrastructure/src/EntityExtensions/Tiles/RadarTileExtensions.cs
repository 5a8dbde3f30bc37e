/*
 * Updates a radar tile by applying the shared tile fields through TileExtensions and then copying
 * its aggregation types value.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class RadarTileExtensions
    {
        public static void Update(this RadarTile entity, BeldaLorDbContext beldaLorDbContext, RadarTile radarTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, radarTile, entityMap);

            entity.AggregationTypes = radarTile.AggregationTypes;
        }
    }
}
