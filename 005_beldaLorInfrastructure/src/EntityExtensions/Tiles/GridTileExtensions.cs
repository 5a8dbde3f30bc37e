/*
 * Loads and updates a grid tile together with the tiles nested inside it. Load runs the shared
 * tile load first and then loads each child.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class GridTileExtensions
    {
        public static void Load(this GridTile entity, BeldaLorDbContext beldaLorDbContext)
        {
            TileExtensions.Load(entity, beldaLorDbContext);

            // Child tiles are loaded only after the grid's own references and collections.
            beldaLorDbContext.Entry(entity).Collection(e => e.Tiles).Load();

            foreach (var tile in entity.Tiles)
            {
                // Each child goes through EntityExtensions.Load, not TileExtensions.Load, so the
                // child's own load method handles it.
                EntityExtensions.Load(tile, beldaLorDbContext);
            }
        }

        public static void Update(this GridTile entity, BeldaLorDbContext beldaLorDbContext, GridTile gridTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, gridTile, entityMap);

            // The nested tiles are merged through UpdateEntities with the same entity map as the
            // grid, then TableMode is copied.
            entity.Tiles = beldaLorDbContext.UpdateEntities(entity.Tiles, gridTile.Tiles, entityMap);
            entity.TableMode = gridTile.TableMode;
        }
    }
}
