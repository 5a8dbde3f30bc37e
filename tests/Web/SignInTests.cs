using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Claims = beldaLor.Application.Controllers.UserManagement.Claim;

namespace beldaLor.Tests.Web;

public class SignInTests
{
    private const string Password = "Secret-123";

    /// <summary>
    /// Creates a user through the user store, as the user management does, and a dashboard with a
    /// line-chart tile in the old model; gives the dashboard's id.
    /// </summary>
    private static async Task<int> StoreUserAndDashboard(BackEndHost host)
    {
        using IServiceScope scope = host.App.Services.CreateScope();
        var users = scope.ServiceProvider.GetRequiredService<UserManager<User>>();
        var user = new User { UserName = "anna", DisplayName = "Anna" };
        Assert.True((await users.CreateAsync(user, Password)).Succeeded);
        Assert.True((await users.AddClaimAsync(user, new System.Security.Claims.Claim(Claims.ViewDashboards, "true"))).Succeeded);

        var db = scope.ServiceProvider.GetRequiredService<OldBeldaLorDbContext>();
        var dashboard = new Dashboard { Name = "Line 1" };
        dashboard.Tiles.Add(new Tile { Name = "Speed", Type = "linechart", Linechart = new LinechartTile() });
        db.Dashboards.Add(dashboard);
        db.SaveChanges();
        return dashboard.Id;
    }

    private static async Task<JsonElement> SignIn(BackEndHost host, string password)
    {
        HttpResponseMessage response = await host.Client.PostAsJsonAsync("/api/login", new { userName = "anna", password });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }

    [Fact]
    public async Task SignedInUserReadsAStoredDashboardWithItsTilesAndAnUnknownOneIsNotFound()
    {
        await using BackEndHost host = await BackEndHost.StartAsync(BackEndHost.FolderWithMigratedDatabase());
        int id = await StoreUserAndDashboard(host);
        Assert.Equal(HttpStatusCode.Unauthorized, (await host.Client.GetAsync($"/api/dashboard/{id}")).StatusCode);

        JsonElement login = await SignIn(host, Password);
        Assert.True(login.GetProperty("isAuthenticated").GetBoolean());
        Assert.Equal("Anna", login.GetProperty("displayName").GetString());
        Assert.Contains(Claims.ViewDashboards, login.GetProperty("claims").EnumerateArray().Select(c => c.GetString()));

        HttpResponseMessage response = await host.Client.GetAsync($"/api/dashboard/{id}");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        JsonElement dashboard = await response.Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal("Line 1", dashboard.GetProperty("name").GetString());
        JsonElement tile = Assert.Single(dashboard.GetProperty("tiles").EnumerateArray());
        Assert.Equal("Speed", tile.GetProperty("name").GetString());
        Assert.Equal(JsonValueKind.Object, tile.GetProperty("linechart").ValueKind);

        response = await host.Client.GetAsync($"/api/dashboard/{id + 1}");
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        JsonElement error = await response.Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal(404, error.GetProperty("code").GetInt32());
        Assert.Equal($"Dashboard {id + 1} does not exist.", error.GetProperty("message").GetString());
        Assert.True(error.GetProperty("displayToUser").GetBoolean());
        Assert.False(error.TryGetProperty("strackTrace", out _));
    }

    [Fact]
    public async Task UserNamesStayUniqueAndRepeatedWrongPasswordsLockTheUserOut()
    {
        await using BackEndHost host = await BackEndHost.StartAsync(BackEndHost.FolderWithMigratedDatabase());
        int id = await StoreUserAndDashboard(host);
        using (IServiceScope scope = host.App.Services.CreateScope())
        {
            var users = scope.ServiceProvider.GetRequiredService<UserManager<User>>();
            IdentityResult again = await users.CreateAsync(new User { UserName = "anna" }, Password);
            Assert.Equal(nameof(IdentityErrorDescriber.DuplicateUserName), Assert.Single(again.Errors).Code);
            Assert.True((await users.CreateAsync(new User { UserName = @"CORP\bob" }, Password)).Succeeded);
        }

        JsonElement login = await SignIn(host, "wrong");
        Assert.False(login.GetProperty("isAuthenticated").GetBoolean());
        Assert.False(login.GetProperty("lockedOut").GetBoolean());
        for (int attempt = 2; attempt <= 5; attempt++)
        {
            login = await SignIn(host, "wrong");
        }
        Assert.True(login.GetProperty("lockedOut").GetBoolean());
        Assert.False((await SignIn(host, Password)).GetProperty("isAuthenticated").GetBoolean());
        Assert.Equal(HttpStatusCode.Unauthorized, (await host.Client.GetAsync($"/api/dashboard/{id}")).StatusCode);
    }
}
