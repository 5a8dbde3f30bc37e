/*
 * Updates a heatmap tile by applying the shared tile fields through TileExtensions and then
 * copying its color limits, gradient, event flag and row and column numbers.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class HeatmapTileExtensions
    {
        public static void Update(this HeatmapTile entity, BeldaLorDbContext beldaLorDbContext, HeatmapTile heatmapTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, heatmapTile, entityMap);

            entity.AbsoluteColorLimits = heatmapTile.AbsoluteColorLimits;
            entity.ColorGradient = heatmapTile.ColorGradient;
            entity.UseEvents = heatmapTile.UseEvents;
            entity.RowNumber = heatmapTile.RowNumber;
            entity.ColumnNumber = heatmapTile.ColumnNumber;
        }
    }
}
