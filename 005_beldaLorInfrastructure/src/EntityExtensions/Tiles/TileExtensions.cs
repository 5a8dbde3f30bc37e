/*
 * Holds the loading and updating shared by every tile type; each per-type extension calls it
 * before handling its own fields. Load explicitly fetches the tile's references and collections
 * from the database and then walks into each related item. The datasource is loaded through a
 * recursive private helper that also follows its parent chain. Update copies scalar fields and
 * resolves references and child collections through the context helpers with one shared entity
 * map, so entities met twice in one update can be matched through that map.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using System;
using System.Collections.Generic;
using System.Linq;

namespace beldaLor.Infrastructure.EntityExtensions.Tiles
{
    public static class TileExtensions
    {
        /// <summary>
        /// All navigations are loaded before any loop below iterates them, so each loop sees the
        /// rows for this tile.
        /// </summary>
        public static void Load(this Tile entity, BeldaLorDbContext beldaLorDbContext)
        {
            var entry = beldaLorDbContext.Entry(entity);

            entry.Reference(e => e.Dashboard).Load();
            entry.Reference(e => e.Datasource).Load();
            entry.Collection(e => e.Axes).Load();
            entry.Collection(e => e.Filters).Load();
            entry.Collection(e => e.TileSignalGroupItems).Load();
            entry.Collection(e => e.TileSignalGroups).Load();

            // The datasource is loaded by the helper below rather than by its own Load method, so
            // its parent chain and signal-group links are pulled too.
            if (entity.Datasource != null)
            {
                beldaLorDbContext.LoadDatasource(entity.Datasource);
            }

            foreach (var filter in entity.Filters)
            {
                filter.Load(beldaLorDbContext);
            }

            foreach (var axis in entity.Axes)
            {
                axis.Load(beldaLorDbContext);
            }

            foreach (var tileSignalGroupItem in entity.TileSignalGroupItems)
            {
                EntityExtensions.Load(tileSignalGroupItem, beldaLorDbContext);
            }

            foreach (var tileSignalGroup in entity.TileSignalGroups)
            {
                EntityExtensions.Load(tileSignalGroup, beldaLorDbContext);
            }
        }

        /// <summary>
        /// Loads a datasource's parent, PDC configuration links and reference navigations, then
        /// recurses upward through Parent. The recursion ends at the first datasource whose Parent
        /// is null.
        /// </summary>
        private static void LoadDatasource(this BeldaLorDbContext beldaLorDbContext, Domain.Entities.SignalGroupItems.Datasource datasource)
        {
            var entry = beldaLorDbContext.Entry(datasource);

            entry.Reference(e => e.Parent).Load();
            entry.Collection(e => e.DatasourcePdcConfigurations).Load();
            entry.Reference(e => e.ReferenceDatasource).Load();
            entry.Reference(e => e.ReferenceSignalGroupItem).Load();
            entry.Reference(e => e.ChildReferenceDatasource).Load();

            foreach (var datasourcePdcConfiguration in datasource.DatasourcePdcConfigurations)
            {
                datasourcePdcConfiguration.Load(beldaLorDbContext);
            }
            
            // Ancestors are fully loaded before this datasource's signal-group links.
            if (datasource.Parent != null)
            {
                beldaLorDbContext.LoadDatasource(datasource.Parent);
            }

            // Each link then loads its group and item, descending into the item.
            entry.Collection(e => e.SignalGroupSignalGroupItems).Load();

            foreach (var signalGroupSignalGroupItem in datasource.SignalGroupSignalGroupItems)
            {
                signalGroupSignalGroupItem.Load(beldaLorDbContext);
            }
        }

        /// <summary>
        /// Copies the shared tile data from the incoming tile, resolves the datasource and
        /// dashboard by id, and merges the four child collections. It then merges the incoming
        /// datasource's signal-group links into the stored datasource.
        /// </summary>
        public static void Update(this Tile entity, BeldaLorDbContext beldaLorDbContext, Tile tile, IDictionary<Guid, Entity> entityMap)
        {
            // The links are copied to an array before any attach or merge call runs, so the final
            // step uses the items as they were on entry. The null-conditional covers only a
            // missing datasource; a datasource with a null link collection would make ToArray
            // throw.
            var signalGroupSignalGroupItems = tile.Datasource?.SignalGroupSignalGroupItems.ToArray();

            entity.Name = tile.Name;
            entity.X = tile.X;
            entity.Y = tile.Y;
            entity.W = tile.W;
            entity.H = tile.H;

            entity.DatasourceId = tile.DatasourceId;
            // The key is copied before AttachEntity so resolution uses the incoming id.
            entity.Datasource = beldaLorDbContext.AttachEntity(entity.DatasourceId, tile.Datasource, entityMap);

            entity.DashboardId = tile.DashboardId;
            entity.Dashboard = beldaLorDbContext.AttachEntity(entity.DashboardId, tile.Dashboard, entityMap);

            entity.ViewMode = tile.ViewMode;
            entity.CursorLimit = tile.CursorLimit;
            entity.Cursors = tile.Cursors;
            // Each child collection is merged against its stored counterpart and the result
            // replaces the stored collection.
            entity.Filters = beldaLorDbContext.UpdateEntities(entity.Filters, tile.Filters, entityMap);
            entity.Axes = beldaLorDbContext.UpdateEntities(entity.Axes, tile.Axes, entityMap);
            entity.TileSignalGroupItems = beldaLorDbContext.UpdateEntities(entity.TileSignalGroupItems, tile.TileSignalGroupItems, entityMap);
            entity.TileSignalGroups = beldaLorDbContext.UpdateEntities(entity.TileSignalGroups, tile.TileSignalGroups, entityMap);
            entity.ShowInSequentialOrder = tile.ShowInSequentialOrder;
            entity.ShowLegendOnDashboard = tile.ShowLegendOnDashboard;
            entity.ReferenceCursor = tile.ReferenceCursor;

            // Runs only when both the stored and incoming tiles have a datasource; the array is
            // then always non-null, since ToArray never returns null.
            if (entity.Datasource != null && tile.Datasource != null && signalGroupSignalGroupItems != null)
            {
                beldaLorDbContext.UpdateEntities(entity.Datasource.SignalGroupSignalGroupItems, signalGroupSignalGroupItems, entityMap);
            }
        }
    }
}
