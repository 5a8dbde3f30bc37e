/*
 * Copies five scalar values from an incoming color zone onto a tracked one. Load reads no related
 * data.
 */
using System;
using System.Collections.Generic;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Infrastructure.EntityExtensions;

public static class ColorZoneExtensions
{
    public static void Load(this ColorZone entity, BeldaLorDbContext beldaLorDbContext) 
    {
        var entry = beldaLorDbContext.Entry(entity);
    }

    /// <summary>
    /// The source's values overwrite the tracked entity's as they are, with no checks or merging.
    /// </summary>
    public static void Update(this ColorZone entity, BeldaLorDbContext beldaLorDbContext, ColorZone colorZone, IDictionary<Guid, Entity> entityMap)
    {
        entity.ColorId = colorZone.ColorId;
        entity.Category = colorZone.Category;
        entity.Value = colorZone.Value;
        entity.Position = colorZone.Position;
        entity.Editable = colorZone.Editable;
    }
}
