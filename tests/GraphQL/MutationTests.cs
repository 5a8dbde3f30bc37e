using System.Text.Json;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Tests.Web;

namespace beldaLor.Tests.GraphQL;

/// <summary>
/// Create, update and delete of entities through /graphql, read back with the queries.
/// </summary>
public class MutationTests
{
    private static readonly Guid DashboardId = Guid.NewGuid();
    private static readonly Guid ColorId = Guid.NewGuid();
    private static readonly Guid AxisId = Guid.NewGuid();
    private static readonly Guid PdcConfigurationId = Guid.NewGuid();
    private static readonly Guid DatasourceId = Guid.NewGuid();

    private static Task<BackEndHost> StartAsync() => GraphQlClient.StartWithDatabaseAsync(db =>
    {
        var dashboard = new Dashboard(DashboardId, "Line 1");
        var tile = new ValueTile(Guid.NewGuid(), "Speed") { Dashboard = dashboard, AggregationTypes = new[] { AggregationType.Max } };
        tile.Axes.Add(new XAxis(AxisId, "Time", DataType.Double, XType.Time));
        db.AddRange(dashboard, tile, new Color(ColorId, "#00ff00", Palette.Custom, 0, false),
                    new PdcConfiguration(PdcConfigurationId, "Press", "C:/pdc/press.pdo", 0), new HdTimeStore(DatasourceId, "Line 4"));
    });

    /// <summary>A request of the given fields, with the id and guid every request carries.</summary>
    private static Dictionary<string, object> Request(object fields, Guid id = default)
    {
        var request = JsonSerializer.SerializeToElement(fields).EnumerateObject().ToDictionary(p => p.Name, p => (object)p.Value);
        request["id"] = id;
        request["guid"] = Guid.NewGuid();
        return request;
    }

    [Fact]
    public async Task WorkShiftsAndDatasourcePdcConfigurationsAreCreatedUpdatedAndDeleted()
    {
        await using BackEndHost host = await StartAsync();
        var early = new { name = "Early", startTime = 6 * 3600, duration = 8 * 3600, numberShifts = 3, position = 0 };

        Guid id = (await host.MutateAsync("createWorkShift", new { request = Request(early) }, "workShift { id }"))
                  .GetProperty("workShift").GetProperty("id").GetGuid();
        await host.MutateAsync("updateWorkShift", new { id, request = Request(early with { name = "Late" }, id) }, "workShift { id }");
        JsonElement shifts = (await host.PostAsync("{ workShifts { id name } }")).Data().GetProperty("workShifts");
        await host.MutateAsync("deleteWorkShift", new { id, request = Request(early, id) }, "workShift { id }");

        var link = new { pdcConfigurationId = PdcConfigurationId, datasourceId = DatasourceId };
        Guid linkId = (await host.MutateAsync("createDatasourcePdcConfiguration", new { datasourcePdcConfigurationRequest = Request(link) }, "datasourcePdcConfiguration { id }"))
                      .GetProperty("datasourcePdcConfiguration").GetProperty("id").GetGuid();
        const string linkedNames = "{ datasources(position: 0) { ... on HdTimeStore { datasourcePdcConfigurations { pdcConfiguration { name } } } } }";
        string linked = (await host.PostAsync(linkedNames)).Data().GetProperty("datasources").ToString();
        await host.MutateAsync("updateDatasourcePdcConfiguration", new { datasourcePdcConfigurationRequest = Request(link, linkId) }, "datasourcePdcConfiguration { id }");
        await host.MutateAsync("deleteDatasourcePdcConfiguration", new { datasourcePdcConfigurationRequest = Request(link, linkId) }, "datasourcePdcConfiguration { id }");

        Assert.Contains("Press", linked);
        Assert.DoesNotContain("Press", (await host.PostAsync(linkedNames)).Data().GetProperty("datasources").ToString());
        Assert.Equal("Late", shifts.EnumerateArray().Single(w => w.GetProperty("id").GetGuid() == id).GetProperty("name").GetString());
        Assert.DoesNotContain(id, (await host.PostAsync("{ workShifts { id } }")).Data().GetProperty("workShifts").EnumerateArray().Select(w => w.GetProperty("id").GetGuid()));
    }

    [Fact]
    public async Task AnUnknownWorkShiftIsReportedUnderTheResolverName()
    {
        await using BackEndHost host = await StartAsync();
        var request = Request(new { name = "Early", startTime = 0, duration = 3600, numberShifts = 1, position = 0 });

        JsonElement answer = await host.PostAsync("mutation($input: UpdateWorkShiftInput!) { updateWorkShift(input: $input) { workShift { id } } }",
                                                  new { input = new { id = Guid.NewGuid(), request } });

        Assert.Equal("UpdateWorkShiftAsync", answer.ErrorCode());
    }

    [Fact]
    public async Task DashboardsAndTheirSettingsAreCreatedUpdatedAndDeleted()
    {
        await using BackEndHost host = await StartAsync();
        var board = new { name = "Line 2", freePositioning = false, isSharedClone = false, access = "UNKNOWN" };

        Guid id = (await host.MutateAsync("createDashboard", new { request = Request(board) }, "dashboard { id }"))
                  .GetProperty("dashboard").GetProperty("id").GetGuid();
        await host.MutateAsync("updateDashboard", new { id, request = Request(board with { name = "Line 3" }, id) }, "dashboard { id }");
        var setting = new { dashboardId = id, autoRefresh = true, autoRefreshSeconds = 10, userId = 1 };
        Guid settingId = (await host.MutateAsync("createDashboardSetting", new { request = Request(setting) }, "dashboardSetting { id }"))
                         .GetProperty("dashboardSetting").GetProperty("id").GetGuid();
        JsonElement updated = await host.MutateAsync("updateDashboardSetting", new { id = settingId, request = Request(setting with { autoRefreshSeconds = 60 }, settingId) },
                                                     "dashboardSetting { autoRefreshSeconds dashboard { name } }");
        await host.MutateAsync("deleteDashboardSetting", new { id = settingId, request = Request(setting, settingId) }, "dashboardSetting { id }");
        await host.MutateAsync("deleteDashboard", new { id, request = Request(board, id) }, "dashboard { id }");

        Assert.Equal(60, updated.GetProperty("dashboardSetting").GetProperty("autoRefreshSeconds").GetInt32());
        Assert.Equal("Line 3", updated.GetProperty("dashboardSetting").GetProperty("dashboard").GetProperty("name").GetString());
        var folderItems = (await host.PostAsync("{ folderItems { ... on Dashboard { name } } }")).Data().GetProperty("folderItems").EnumerateArray().Select(f => f.TryGetProperty("name", out JsonElement name) ? name.GetString() : null);
        Assert.Contains("Line 1", folderItems);
        Assert.DoesNotContain("Line 3", folderItems);
    }

    [Fact]
    public async Task ColorsSchemesAndZonesAreCreatedUpdatedAndDeleted()
    {
        await using BackEndHost host = await StartAsync();
        var red = new { code = "#ff0000", position = 1, dark = false, palette = "CUSTOM" };

        Guid colorId = (await host.MutateAsync("createColor", new { colorRequest = Request(red) }, "color { id }")).GetProperty("color").GetProperty("id").GetGuid();
        await host.MutateAsync("updateColor", new { colorRequest = Request(red with { dark = true }, colorId) }, "color { id }");
        var scheme = new { colorSchemeType = "CUSTOM", colorId, position = 0 };
        Guid schemeId = (await host.MutateAsync("createColorScheme", new { request = Request(scheme) }, "colorScheme { id }")).GetProperty("colorScheme").GetProperty("id").GetGuid();
        var zone = new { axisId = AxisId, value = 2.5, editable = true, colorId, category = "high", position = 0 };
        Guid zoneId = (await host.MutateAsync("createAxisColorZone", new { axisColorZoneRequest = Request(zone) }, "axisColorZone { id }")).GetProperty("axisColorZone").GetProperty("id").GetGuid();
        JsonElement updatedZone = await host.MutateAsync("updateAxisColorZone", new { axisColorZoneRequest = Request(zone with { value = 7.5 }, zoneId) }, "axisColorZone { value color { dark } }");
        JsonElement schemes = (await host.PostAsync("{ colorSchemes { id color { code } } }")).Data().GetProperty("colorSchemes");
        await host.MutateAsync("deleteAxisColorZone", new { axisColorZoneRequest = Request(zone, zoneId) }, "axisColorZone { id }");
        await host.MutateAsync("deleteColorScheme", new { request = Request(scheme, schemeId) }, "colorScheme { id }");
        await host.MutateAsync("deleteColor", new { colorRequest = Request(red, colorId) }, "color { id }");

        Assert.Equal(7.5, updatedZone.GetProperty("axisColorZone").GetProperty("value").GetDouble());
        Assert.True(updatedZone.GetProperty("axisColorZone").GetProperty("color").GetProperty("dark").GetBoolean());
        Assert.Equal("#ff0000", schemes.EnumerateArray().Single(s => s.GetProperty("id").GetGuid() == schemeId).GetProperty("color").GetProperty("code").GetString());
        Assert.DoesNotContain(colorId, (await host.PostAsync("{ colors { id } }")).Data().GetProperty("colors").EnumerateArray().Select(c => c.GetProperty("id").GetGuid()));
    }

    [Fact]
    public async Task AnUnknownColorIsNotFound()
    {
        await using BackEndHost host = await StartAsync();
        var request = Request(new { code = "#ff0000", position = 1, dark = false, palette = "CUSTOM" }, Guid.NewGuid());

        JsonElement answer = await host.PostAsync("mutation($input: DeleteColorInput!) { deleteColor(input: $input) { color { id } } }",
                                                  new { input = new { colorRequest = request } });

        Assert.Equal("EntityNotFound", answer.ErrorCode());
    }

    [Fact]
    public async Task TilesAndFiltersAreCreatedUpdatedAndRemoved()
    {
        await using BackEndHost host = await StartAsync();
        var bar = new
        {
            name = "Output", dashboardId = DashboardId, x = 0, y = 0, w = 600, h = 300, viewMode = "STACKED", referenceCursor = "", cursorLimit = 0,
            showLegendOnDashboard = true, showInSequentialOrder = false, fillGaps = true, viewAggregationType = "SUM", viewTimeGrouping = "AUTOMATIC",
            showOthersCategory = false, percentageMode = false, stackedMode = true, displayDifference = false, categoryLimit = 5,
            timeGrouping = "AUTOMATIC", aggregationType = "COUNT", sortMode = "CATEGORY_ASC"
        };

        Guid tileId = (await host.MutateAsync("createBarTile", new { tile = Request(bar) }, "barTile { id }")).GetProperty("barTile").GetProperty("id").GetGuid();
        var filter = new { text = "ok", active = true, editable = true, tileId };
        Guid filterId = (await host.MutateAsync("createStringEqFilter", new { filter = Request(filter) }, "stringEqFilter { id }"))
                        .GetProperty("stringEqFilter").GetProperty("id").GetGuid();
        await host.MutateAsync("updateStringEqFilter", new { filter = Request(filter with { text = "nok" }, filterId) }, "stringEqFilter { id }");
        JsonElement updated = await host.MutateAsync("updateBarTile", new { tile = Request(bar with { categoryLimit = 9 }, tileId) },
                                                     "barTile { categoryLimit dashboardId filters { ... on StringEqFilter { text } } }");
        await host.MutateAsync("removeStringEqFilter", new { id = filterId }, "stringEqFilter { id }");
        await host.MutateAsync("removeBarTile", new { id = tileId }, "barTile { id }");
        JsonElement removedAgain = await host.PostAsync("mutation($input: RemoveBarTileInput!) { removeBarTile(input: $input) { barTile { id } } }",
                                                        new { input = new { id = tileId } });

        JsonElement barTile = updated.GetProperty("barTile");
        Assert.Equal(9, barTile.GetProperty("categoryLimit").GetInt32());
        Assert.Equal("nok", barTile.GetProperty("filters").EnumerateArray().Single().GetProperty("text").GetString());
        Assert.Equal(DashboardId, barTile.GetProperty("dashboardId").GetGuid());
        Assert.Equal("EntityNotFound", removedAgain.ErrorCode());
    }
}
