using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Tests.Database;

public class ExportImportTests
{
    [Fact]
    public void ExportedDashboardIsImportedWithItsTile()
    {
        string connectionString = MigratedDatabase.NewCopy();
        var dashboardId = Guid.NewGuid();
        var tileId = Guid.NewGuid();
        try
        {
            string json;
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                var dashboard = new Dashboard(dashboardId, "Line 2") { Cursors = new[] { "c1" } };
                dashboard.Tiles.Add(new ValueTile(tileId, "Torque") { AggregationTypes = new[] { AggregationType.Min } });
                newDb.Dashboards.Add(dashboard);
                newDb.SaveChanges();

                json = db.ExportEntities(Array.Empty<Domain.OldEntities.Dashboard>(), newDb,
                    newDb.Dashboards.Include(d => d.Tiles).Where(d => d.Id == dashboardId).ToList());
            }

            Dashboard imported = null;
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.ImportEntities(json, (_, newDb) =>
                    imported = newDb.Dashboards.Include(d => d.Tiles).Single(d => d.Id == dashboardId));
            }

            Assert.NotNull(imported);
            Assert.Equal("Line 2", imported.Name);
            Assert.Equal(new[] { "c1" }, imported.Cursors);
            var tile = Assert.IsType<ValueTile>(Assert.Single(imported.Tiles));
            Assert.Equal((tileId, "Torque"), (tile.Id, tile.Name));
            Assert.Equal(new[] { AggregationType.Min }, tile.AggregationTypes);
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void ExportedDashboardWithABraceInItsNameIsImported()
    {
        string connectionString = MigratedDatabase.NewCopy();
        var dashboardId = Guid.NewGuid();
        try
        {
            string json;
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                newDb.Dashboards.Add(new Dashboard(dashboardId, "Line {2}"));
                newDb.SaveChanges();

                json = db.ExportEntities(Array.Empty<Domain.OldEntities.Dashboard>(), newDb,
                    newDb.Dashboards.Where(d => d.Id == dashboardId).ToList());
            }

            Dashboard imported = null;
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.ImportEntities(json, (_, newDb) => imported = newDb.Dashboards.Single(d => d.Id == dashboardId));
            }

            Assert.Equal("Line {2}", imported.Name);
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }
}
