using System.Text.Json;
using beldaLor.Tests.Web;

namespace beldaLor.Tests.GraphQL;

public class SchemaTests
{
    [Fact]
    public async Task GraphQlAnswersIntrospectionWithTheFeatureFieldsOnTheRoots()
    {
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync();

        JsonElement schema = (await host.PostAsync("{ __schema { queryType { fields { name } } mutationType { fields { name } } } }"))
                             .Data().GetProperty("__schema");

        var queries = schema.GetProperty("queryType").GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("name").GetString());
        var mutations = schema.GetProperty("mutationType").GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("name").GetString());
        Assert.Empty(new[] { "folderItem", "folderItems", "colors", "colorSchemes", "pdcConfigurations", "workShifts", "datasources", "signalGroupItems", "signalGroupSignalGroupItems" }
                     .Except(queries));
        Assert.Empty(new[] { "createWorkShift", "createDashboard", "createDashboardSetting", "createPdcConfiguration", "createColor", "createColorScheme", "createAxisColorZone", "createBarTile", "createAndFilter" }
                     .Except(mutations));
    }
}
