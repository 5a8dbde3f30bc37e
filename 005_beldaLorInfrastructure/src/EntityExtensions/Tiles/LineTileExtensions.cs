/*
 * Updates a line tile by applying the shared tile fields through TileExtensions and then copying
 * the reference-signal, repeated-text-mark, last-file-signal and event settings.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class LineTileExtensions
    {
        public static void Update(this LineTile entity, BeldaLorDbContext beldaLorDbContext, LineTile lineTile, IDictionary<Guid, Entity> entityMap)
        {
            TileExtensions.Update(entity, beldaLorDbContext, lineTile, entityMap);

            entity.UseReferenceSignals = lineTile.UseReferenceSignals;
            entity.HideRepeatedTextMarks = lineTile.HideRepeatedTextMarks;
            entity.LastFileSignals = lineTile.LastFileSignals;
            entity.UseEvents = lineTile.UseEvents;
        }
    }
}
