/*
 * Applies an incoming bar tile to a stored one: the shared tile fields come first, then the
 * bar-specific aggregation, grouping, sort, percentage, stacking and category settings are copied
 * one by one.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class BarTileExtensions
    {
        public static void Update(this BarTile entity, BeldaLorDbContext beldaLorDbContext, BarTile barTile, IDictionary<Guid, Entity> entityMap)
        {
            // Called through the class name because entity.Update(...) would bind to this more
            // specific BarTile overload and call itself endlessly.
            TileExtensions.Update(entity, beldaLorDbContext, barTile, entityMap);

            entity.AggregationType = barTile.AggregationType;
            entity.TimeGrouping = barTile.TimeGrouping;
            entity.ViewTimeGrouping = barTile.ViewTimeGrouping;
            entity.ViewAggregationType = barTile.ViewAggregationType;
            entity.SortMode = barTile.SortMode;
            entity.PercentageMode = barTile.PercentageMode;
            entity.StackedMode = barTile.StackedMode;
            entity.CategoryLimit = barTile.CategoryLimit;
            entity.ShowOthersCategory = barTile.ShowOthersCategory;
            entity.DisplayDifference = barTile.DisplayDifference;
        }
    }
}
