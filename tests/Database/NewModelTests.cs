using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Infrastructure;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Tests.Database;

public class NewModelTests
{
    [Fact]
    public void NewDbContextCreatesTablesAndKeepsFolderDashboardTileAndWorkShift()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "new.db");
        string connectionString = $"Data Source={path}";
        var folderId = Guid.NewGuid();
        var dashboardId = Guid.NewGuid();
        var tileId = Guid.NewGuid();
        var workShiftId = Guid.NewGuid();
        try
        {
            using (var db = DbContextHelper.NewDbContext(connectionString, true))
            {
                Assert.False(db.Database.HasPendingModelChanges());
                Assert.True(db.Database.EnsureCreated());

                var folder = new Folder(folderId, "Plant");
                var dashboard = new Dashboard(dashboardId, "Line 1") { Folder = folder, Cursors = new[] { "c1" } };
                dashboard.Tiles.Add(new ValueTile(tileId, "Speed") { AggregationTypes = new[] { AggregationType.Max } });
                db.Folders.Add(folder);
                db.Dashboards.Add(dashboard);
                db.WorkShifts.Add(new WorkShift(workShiftId, 8 * 3600, "Early", 3, 6 * 3600, 0));
                db.SaveChanges();
            }

            using (var db = DbContextHelper.NewDbContext(connectionString, true))
            {
                var dashboard = db.Dashboards.Include(d => d.Tiles).Include(d => d.Folder).Single();
                Assert.Equal(dashboardId, dashboard.Id);
                Assert.Equal(folderId, dashboard.FolderId);
                Assert.Equal("Plant", dashboard.Folder.Name);
                Assert.Equal(new[] { "c1" }, dashboard.Cursors);
                var tile = Assert.IsType<ValueTile>(Assert.Single(dashboard.Tiles));
                Assert.Equal(tileId, tile.Id);
                Assert.Equal(new[] { AggregationType.Max }, tile.AggregationTypes);
                var workShift = db.WorkShifts.Single();
                Assert.Equal(("Early", 3, 6 * 3600L), (workShift.Name, workShift.NumberShifts, workShift.StartTime));
            }
        }
        finally
        {
            SqliteConnection.ClearAllPools();
            Directory.Delete(Path.GetDirectoryName(path), true);
        }
    }
}
