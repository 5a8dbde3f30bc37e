/*
 * Updates a bullet tile by applying the shared tile fields through TileExtensions and then copying
 * its ShowLastValue flag.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class BulletTileExtensions
    {
        public static void Update(this BulletTile entity, BeldaLorDbContext beldaLorDbContext, BulletTile bulletTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, bulletTile, entityMap);

            entity.ShowLastValue = bulletTile.ShowLastValue;
        }
    }
}
