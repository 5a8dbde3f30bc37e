using System.Text.Json;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Tests.Web;

namespace beldaLor.Tests.GraphQL;

public class QueryTests
{
    [Fact]
    public async Task QueriesReadTheStoredEntitiesOfTheNewModel()
    {
        var folderId = Guid.NewGuid();
        var dashboardId = Guid.NewGuid();
        var colorId = Guid.NewGuid();
        var datasourceId = Guid.NewGuid();
        var itemId = Guid.NewGuid();
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync(db =>
        {
            var folder = new Folder(folderId, "Plant");
            var dashboard = new Dashboard(dashboardId, "Line 1") { Folder = folder, Cursors = new[] { "c1" } };
            dashboard.Tiles.Add(new ValueTile(Guid.NewGuid(), "Speed") { AggregationTypes = new[] { AggregationType.Max } });
            db.AddRange(folder, dashboard);
            db.Add(new WorkShift(Guid.NewGuid(), 8 * 3600, "Early", 3, 6 * 3600, 0));
            db.Add(new Color(colorId, "#00ff00", Palette.Custom, 0, false));
            db.Add(new ColorScheme(Guid.NewGuid(), colorId, 2, ColorSchemeType.Default));
            db.Add(new PdcConfiguration(Guid.NewGuid(), "Press", "press.pdo", 0));
            db.Add(new DatFileSet(datasourceId, "Measurements"));
            db.Add(new DatFileSet(itemId, "Force"));
            db.Add(new SignalGroupSignalGroupItem(Guid.NewGuid(), datasourceId, itemId, 4));
        });

        JsonElement data = (await host.PostAsync(
            $"{{ folderItem(id: \"{dashboardId}\") {{ name }} folderItems {{ name }} workShifts {{ name startTime }} colors {{ code }} " +
            "colorSchemes { position color { code } } pdcConfigurations { pdoPath } datasources(position: 0) { name } " +
            "signalGroupItems { name } signalGroupSignalGroupItems { position signalGroupItemId } }")).Data();

        Assert.Equal("Line 1", data.GetProperty("folderItem").GetProperty("name").GetString());
        Assert.Equal(new[] { "All Dashboards", "Line 1", "Plant" }, data.GetProperty("folderItems").EnumerateArray().Select(f => f.GetProperty("name").GetString()).Order());
        Assert.Equal(6 * 3600, data.GetProperty("workShifts")[0].GetProperty("startTime").GetInt64());
        Assert.Contains("#00ff00", data.GetProperty("colors").EnumerateArray().Select(c => c.GetProperty("code").GetString()));
        Assert.Contains(data.GetProperty("colorSchemes").EnumerateArray(), c => c.GetProperty("color").ValueKind == JsonValueKind.Object && c.GetProperty("color").GetProperty("code").GetString() == "#00ff00");
        Assert.Equal("press.pdo", data.GetProperty("pdcConfigurations")[0].GetProperty("pdoPath").GetString());
        Assert.Equal(new[] { "File System", "Force", "Measurements" }, data.GetProperty("datasources").EnumerateArray().Select(f => f.GetProperty("name").GetString()).Order());
        Assert.Equal(new[] { "File System", "Force", "Measurements" }, data.GetProperty("signalGroupItems").EnumerateArray().Select(f => f.GetProperty("name").GetString()).Order());
        Assert.Equal(itemId, data.GetProperty("signalGroupSignalGroupItems")[0].GetProperty("signalGroupItemId").GetGuid());
    }

    [Fact]
    public async Task AnUnknownFolderItemIdGivesAnError()
    {
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync();

        JsonElement answer = await host.PostAsync($"{{ folderItem(id: \"{Guid.NewGuid()}\") {{ name }} }}");

        Assert.Equal("Exception", answer.ErrorCode());
    }
}
