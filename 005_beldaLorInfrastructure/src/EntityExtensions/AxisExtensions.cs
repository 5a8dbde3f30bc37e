/*
 * Loads an axis's related rows from the database and copies an incoming axis onto a tracked one.
 * The database context and a shared Guid-to-entity map are passed through every call so nested
 * updates reuse them. Load first loads the axis's own navigations and then goes one level down
 * into each axis signal group item.
 */
using System;
using System.Collections.Generic;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityExtensions;

public static class AxisExtensions
{
    public static void Load(this Axis entity, BeldaLorDbContext beldaLorDbContext)
    {
        var entry = beldaLorDbContext.Entry(entity);

        entry.Reference(e => e.Tile).Load();
        entry.Collection(e => e.AxisSignalGroupItems).Load();
        entry.Collection(e => e.TileSignalGroupItems).Load();
        entry.Collection(e => e.AxisColorZones).Load();

        // This loop runs after the collection load above, so it sees the rows just read. Each item
        // then loads its own SignalGroupItem.
        foreach (var axisSignalGroupItem in entity.AxisSignalGroupItems)
        {
            axisSignalGroupItem.Load(beldaLorDbContext);
        }
    }

    public static void Update(this Axis entity, BeldaLorDbContext beldaLorDbContext, Axis axis, IDictionary<Guid, Entity> entityMap)
    {
        entity.Name = axis.Name;
        entity.Unit = axis.Unit;
        entity.TileId = axis.TileId;
        // TileId is copied on the line above first, so AttachEntity receives the incoming id
        // rather than the entity's old one.
        entity.Tile = beldaLorDbContext.AttachEntity(entity.TileId, axis.Tile, entityMap);
        entity.AxisSignalGroupItems = beldaLorDbContext.UpdateEntities(entity.AxisSignalGroupItems, axis.AxisSignalGroupItems, entityMap);
        entity.TileSignalGroupItems = beldaLorDbContext.UpdateEntities(entity.TileSignalGroupItems, axis.TileSignalGroupItems, entityMap);
        entity.AxisColorZones = beldaLorDbContext.UpdateEntities(entity.AxisColorZones, axis.AxisColorZones, entityMap);
    }
}
