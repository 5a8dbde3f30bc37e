/*
 * Copies a value tile onto the tracked entity: the common tile fields go through
 * TileExtensions.Update, then the aggregation types, alignment and decimal places are assigned
 * from the incoming tile.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class ValueTileExtensions
    {
        public static void Update(this ValueTile entity, BeldaLorDbContext beldaLorDbContext,
            ValueTile valueTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, valueTile, entityMap);
            entity.AggregationTypes = valueTile.AggregationTypes;
            entity.Alignment = valueTile.Alignment;
            entity.DecimalPlaces = valueTile.DecimalPlaces;
        }
    }
}
