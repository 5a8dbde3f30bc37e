/*
 * Loads and updates the link between a tile and a datasource. Load fetches both ends and then the
 * datasource's own related data. Update copies both keys, resolves each end through AttachEntity
 * with the shared entity map, and marks the resulting datasource as storable.
 */
using beldaLor.Domain.Entities;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions;

public static class TileDatasourceExtensions
{
    public static void Load(this TileDatasource entity, BeldaLorDbContext beldaLorDbContext)
    {
        var entry = beldaLorDbContext.Entry(entity);

        entry.Reference(e => e.Tile).Load();
        entry.Reference(e => e.Datasource).Load();

        if (entity.Datasource != null)
        {
            entity.Datasource.Load(beldaLorDbContext);
        }
    }

    public static void Update(this TileDatasource entity, BeldaLorDbContext beldaLorDbContext, TileDatasource tileDatasource, IDictionary<Guid, Entity> entityMap)
    {
        entity.TileId = tileDatasource.TileId;
        entity.Tile = beldaLorDbContext.AttachEntity(entity.TileId, tileDatasource.Tile, entityMap);

        entity.DatasourceId = tileDatasource.DatasourceId;
        entity.Datasource = beldaLorDbContext.AttachEntity(entity.DatasourceId, tileDatasource.Datasource, entityMap);

        // Storable is set on the instance that AttachEntity returned, so it lands on the object
        // the link now references; nothing is set when that result is null.
        if (entity.Datasource != null)
        {
            entity.Datasource.Storable = true;
        }
    }
}
