using System.Net.Http.Json;
using System.Text.Json;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;
using beldaLor.Tests.Web;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Tests.GraphQL;

public class SignalGroupItemTests
{
    private const string DeleteVirtualGroup =
        "mutation($input: DeleteVirtualGroupInput!) { deleteVirtualGroup(input: $input) { graphQlResponse { severity } } }";

    [Fact]
    public async Task AnAdministratorDeletesAVirtualGroupAndOthersAreRefused()
    {
        var groupId = Guid.NewGuid();
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync(db => db.Add(new VirtualGroup(groupId, "Derived")));
        object input = new { virtualGroupRequest = new { id = groupId, guid = Guid.NewGuid(), name = "Derived", syncKey = "", key = "", alias = "", hidden = false, storable = true } };

        JsonElement anonymous = await host.PostAsync(DeleteVirtualGroup, new { input });
        await SignInAsync(host, "viewer", role: null);
        JsonElement viewer = await host.PostAsync(DeleteVirtualGroup, new { input });
        await SignInAsync(host, "admin", nameof(beldaLor.Application.BeldaLorRole.Administrator));
        JsonElement deleted = await host.PostAsync(DeleteVirtualGroup, new { input });
        JsonElement again = await host.PostAsync(DeleteVirtualGroup, new { input });

        Assert.Equal("AUTH_NOT_AUTHENTICATED", anonymous.ErrorCode());
        Assert.Equal("AUTH_NOT_AUTHORIZED", viewer.ErrorCode());
        Assert.Equal("SUCCESS", deleted.Data().GetProperty("deleteVirtualGroup").GetProperty("graphQlResponse").GetProperty("severity").GetString());
        Assert.Equal("FAIL", again.Data().GetProperty("deleteVirtualGroup").GetProperty("graphQlResponse").GetProperty("severity").GetString());
    }

    [Fact]
    public async Task SignalGroupItemsAreCreatedFromTheirRequests()
    {
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync();
        var request = new
        {
            id = Guid.Empty, guid = Guid.NewGuid(), name = "Line 4", syncKey = "line-4", key = "L4", alias = "Fourth line", hidden = false,
            storable = true, access = "UNKNOWN", displayOnlyFileNames = true, downloadableCsvPaths = false, downloadablePdfPaths = false,
            downloadableParquetPaths = false, downloadableZipPaths = true
        };

        JsonElement created = await host.MutateAsync("createDatFileSet", new Dictionary<string, object> { ["DatFileSetRequest"] = request }, "datFileSet { id name displayOnlyFileNames }");

        JsonElement datFileSet = created.GetProperty("datFileSet");
        Assert.NotEqual(Guid.Empty, datFileSet.GetProperty("id").GetGuid());
        Assert.True(datFileSet.GetProperty("displayOnlyFileNames").GetBoolean());
        Assert.Contains("Line 4", (await host.PostAsync("{ datasources(position: 0) { ... on DatFileSet { name } } }")).Data().GetProperty("datasources")
                                                                                             .EnumerateArray().Select(d => d.TryGetProperty("name", out JsonElement name) ? name.GetString() : null));
    }

    /// <summary>Stores a user (in the role, if any) through the Identity stores and signs in as it.</summary>
    private static async Task SignInAsync(BackEndHost host, string userName, string role)
    {
        using (IServiceScope scope = host.App.Services.CreateScope())
        {
            var users = scope.ServiceProvider.GetRequiredService<UserManager<User>>();
            var user = new User { UserName = userName };
            Assert.True((await users.CreateAsync(user, "Secret-123")).Succeeded);
            if (role != null)
            {
                var roles = scope.ServiceProvider.GetRequiredService<RoleManager<Role>>();
                if (!await roles.RoleExistsAsync(role))
                {
                    Assert.True((await roles.CreateAsync(new Role { Name = role })).Succeeded);
                }
                Assert.True((await users.AddToRoleAsync(user, role)).Succeeded);
            }
        }
        HttpResponseMessage response = await host.Client.PostAsJsonAsync("/api/login", new { userName, password = "Secret-123" });
        Assert.True(response.IsSuccessStatusCode);
    }
}
