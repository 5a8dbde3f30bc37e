using System.Net.Http.Json;
using System.Text.Json;
using beldaLor.Infrastructure;
using beldaLor.Tests.Database;
using beldaLor.Tests.Web;
using Microsoft.Data.Sqlite;

namespace beldaLor.Tests.GraphQL;

/// <summary>
/// Starts the back end on a folder whose database was created through both migration chains, and
/// posts GraphQL operations to its /graphql.
/// </summary>
public static class GraphQlClient
{
    /// <param name="seed">Stores what the test starts from, before the back end starts.</param>
    public static async Task<BackEndHost> StartWithDatabaseAsync(Action<BeldaLorDbContext> seed = null)
    {
        string folder = Directory.CreateTempSubdirectory("beldaLor").FullName;
        string path = Path.Combine(folder, "db", beldaLor.Configuration.DatabaseName);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.Copy(MigratedDatabase.TemplatePath, path);
        using (BeldaLorDbContext db = DbContextHelper.NewDbContext($"Data Source={path}", true))
        {
            seed?.Invoke(db);
            db.SaveChanges();
        }
        SqliteConnection.ClearAllPools();
        return await BackEndHost.StartAsync(folder);
    }

    public static async Task<JsonElement> PostAsync(this BackEndHost host, string query, object variables = null)
    {
        HttpResponseMessage response = await host.Client.PostAsJsonAsync("/graphql", new { query, variables });
        string body = await response.Content.ReadAsStringAsync();
        return JsonDocument.Parse(body).RootElement;
    }

    /// <summary>
    /// Runs a mutation field, which the mutation conventions give one input argument; returns the
    /// field's payload.
    /// </summary>
    public static async Task<JsonElement> MutateAsync(this BackEndHost host, string field, object input, string payload) =>
        (await host.PostAsync($"mutation($input: {char.ToUpper(field[0])}{field[1..]}Input!) {{ {field}(input: $input) {{ {payload} }} }}",
                              new { input })).Data().GetProperty(field);

    /// <summary>The code of the single error of an answer.</summary>
    public static string ErrorCode(this JsonElement answer) =>
        answer.GetProperty("errors").EnumerateArray().Single().GetProperty("extensions").GetProperty("code").GetString();

    /// <summary>The data of an answer that must carry no errors.</summary>
    public static JsonElement Data(this JsonElement answer)
    {
        Assert.False(answer.TryGetProperty("errors", out JsonElement errors), errors.ToString());
        return answer.GetProperty("data");
    }
}
