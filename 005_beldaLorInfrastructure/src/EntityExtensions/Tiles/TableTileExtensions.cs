/*
 * Updates a table tile: the shared tile fields come first, then the row limit, the download and
 * print options, the uniform font flag and the checkbox position are copied.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class TableTileExtensions
    {
        public static void Update(this TableTile entity, BeldaLorDbContext beldaLorDbContext, TableTile tableTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, tableTile, entityMap);

            entity.RowLimit = tableTile.RowLimit;
            entity.DownloadableDat = tableTile.DownloadableDat;
            entity.DownloadablePdf = tableTile.DownloadablePdf;
            entity.DownloadableHdq = tableTile.DownloadableHdq;
            entity.DirectPrint = tableTile.DirectPrint;
            entity.UniformFont = tableTile.UniformFont;
            entity.CheckboxPosition = tableTile.CheckboxPosition;
        }
    }
}
