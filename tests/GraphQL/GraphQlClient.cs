using System.Net.Http.Json;
using System.Text.Json;
using beldaLor.Tests.Web;

namespace beldaLor.Tests.GraphQL;

/// <summary>
/// Posts GraphQL operations to the started back end's /graphql and returns the parsed answer.
/// </summary>
public static class GraphQlClient
{
    public static async Task<JsonElement> PostAsync(this BackEndHost host, string query, object variables = null)
    {
        HttpResponseMessage response = await host.Client.PostAsJsonAsync("/graphql", new { query, variables });
        string body = await response.Content.ReadAsStringAsync();
        return JsonDocument.Parse(body).RootElement;
    }
}
