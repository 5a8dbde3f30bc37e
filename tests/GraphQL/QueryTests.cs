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
            $"{{ folderItem(id: \"{dashboardId}\") {{ ... on Dashboard {{ name }} }} folderItems {{ ... on Dashboard {{ name }} ... on Folder {{ name }} }} " +
            "workShifts { name startTime } colors { code } colorSchemes { position color { code } } pdcConfigurations { pdoPath } " +
            "datasources(position: 0) { ... on DatFileSet { name } } signalGroupItems { ... on DatFileSet { name } } " +
            "signalGroupSignalGroupItems { position signalGroupItemId } }")).Data();

        Assert.Equal("Line 1", data.GetProperty("folderItem").GetProperty("name").GetString());
        Assert.Subset(Names(data, "folderItems", "name"), new HashSet<string> { "Line 1", "Plant" });
        Assert.Contains(6 * 3600L, data.GetProperty("workShifts").EnumerateArray().Select(w => w.GetProperty("startTime").GetInt64()));
        Assert.Contains("#00ff00", Names(data, "colors", "code"));
        Assert.Contains(data.GetProperty("colorSchemes").EnumerateArray(),
                        s => s.GetProperty("position").GetInt32() == 2 && s.GetProperty("color").GetProperty("code").GetString() == "#00ff00");
        Assert.Contains("press.pdo", Names(data, "pdcConfigurations", "pdoPath"));
        Assert.Subset(Names(data, "datasources", "name"), new HashSet<string> { "Force", "Measurements" });
        Assert.Subset(Names(data, "signalGroupItems", "name"), new HashSet<string> { "Force", "Measurements" });
        Assert.Contains(itemId, data.GetProperty("signalGroupSignalGroupItems").EnumerateArray().Select(l => l.GetProperty("signalGroupItemId").GetGuid()));
    }

    [Fact]
    public async Task TheKindsOfAnAbstractBaseAreReadThroughItsUnion()
    {
        var dashboardId = Guid.NewGuid();
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync(db =>
        {
            // The folder item queries load the tiles of the dashboards in a folder.
            var dashboard = new Dashboard(dashboardId, "Line 1") { Folder = new Folder(Guid.NewGuid(), "Plant") };
            dashboard.Tiles.Add(new ValueTile(Guid.NewGuid(), "Speed") { AggregationTypes = new[] { AggregationType.Max } });
            var measurements = new DatFileSet(Guid.NewGuid(), "Measurements");
            db.AddRange(dashboard, new DatFileSignal(Guid.NewGuid(), "Force", "force", XType.Time, DataType.Double, "F", 1, 2) { Datasource = measurements });
        });

        JsonElement data = (await host.PostAsync(
            $"{{ folderItem(id: \"{dashboardId}\") {{ __typename ... on Dashboard {{ tiles {{ __typename ... on ValueTile {{ name }} }} }} }} " +
            "signalGroupItems { __typename ... on DatFileSignal { name datasource { __typename ... on DatFileSet { name } } } } }")).Data();

        JsonElement dashboard = data.GetProperty("folderItem");
        Assert.Equal("Dashboard", dashboard.GetProperty("__typename").GetString());
        Assert.Equal("ValueTile Speed", string.Join(" ", dashboard.GetProperty("tiles").EnumerateArray().Single().EnumerateObject().Select(p => p.Value.GetString())));
        JsonElement force = data.GetProperty("signalGroupItems").EnumerateArray().Single(i => i.TryGetProperty("name", out JsonElement name) && name.GetString() == "Force");
        Assert.Equal("DatFileSignal", force.GetProperty("__typename").GetString());
        Assert.Equal("DatFileSet Measurements", string.Join(" ", force.GetProperty("datasource").EnumerateObject().Select(p => p.Value.GetString())));
    }

    private static HashSet<string> Names(JsonElement data, string field, string property) =>
        data.GetProperty(field).EnumerateArray().Where(e => e.TryGetProperty(property, out _)).Select(e => e.GetProperty(property).GetString()).ToHashSet();

    [Fact]
    public async Task AnUnknownFolderItemIdGivesAnError()
    {
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync();

        JsonElement answer = await host.PostAsync($"{{ folderItem(id: \"{Guid.NewGuid()}\") {{ ... on Dashboard {{ name }} }} }}");

        Assert.Equal("Exception", answer.ErrorCode());
    }
}
