/*
 * Updates a histogram tile: the shared tile fields come first, then bin mode, bin value and
 * percentage mode are copied from the incoming tile.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class HistogramTileExtensions
    {
        public static void Update(this HistogramTile entity, BeldaLorDbContext beldaLorDbContext, HistogramTile histogramTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, histogramTile, entityMap);

            entity.BinMode = histogramTile.BinMode;
            entity.BinValue = histogramTile.BinValue;
            entity.PercentageMode = histogramTile.PercentageMode;
        }
    }
}
