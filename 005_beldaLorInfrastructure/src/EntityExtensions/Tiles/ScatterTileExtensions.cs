/*
 * Updates a scatter tile by applying the shared tile fields through TileExtensions and then
 * copying its ShowLines flag.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class ScatterTileExtensions
    {
        public static void Update(this ScatterTile entity, BeldaLorDbContext beldaLorDbContext, ScatterTile scatterTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, scatterTile, entityMap);

            entity.ShowLines = scatterTile.ShowLines;
        }
    }
}
