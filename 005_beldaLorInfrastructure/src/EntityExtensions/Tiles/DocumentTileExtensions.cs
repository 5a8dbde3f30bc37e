/*
 * Updates a document tile by applying the shared tile fields through TileExtensions and then
 * copying its arrangement mode.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class DocumentTileExtensions
    {
        public static void Update(this DocumentTile entity, BeldaLorDbContext beldaLorDbContext, DocumentTile documentTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, documentTile, entityMap);

            entity.ArrangementMode = documentTile.ArrangementMode;
        }
    }
}
