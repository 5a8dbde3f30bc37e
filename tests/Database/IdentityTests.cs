using System.Security.Claims;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;

namespace beldaLor.Tests.Database;

public class IdentityTests
{
    /// <summary>The user store of the back end (MyUserStore) over the old context.</summary>
    private sealed class UserStore(OldBeldaLorDbContext context)
        : UserStore<User, Role, OldBeldaLorDbContext, int, UserClaim, UserRole, IdentityUserLogin<int>,
            IdentityUserToken<int>, RoleClaim>(context);

    [Fact]
    public async Task UserStoredThroughTheUserStoreIsFoundAgainWithItsClaim()
    {
        string connectionString = MigratedDatabase.NewCopy();
        try
        {
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            using (var store = new UserStore(db))
            {
                var user = new User { UserName = "anna", NormalizedUserName = "ANNA", DisplayName = "Anna" };
                Assert.True((await store.CreateAsync(user)).Succeeded);
                await store.AddClaimsAsync(user, [new Claim("ViewDashboards", "true")]);
                await store.UpdateAsync(user);
            }

            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            using (var store = new UserStore(db))
            {
                var user = await store.FindByNameAsync("ANNA");
                Assert.NotNull(user);
                Assert.Equal(("Anna", "Light", UnitSystem.SI), (user.DisplayName, user.Mode, user.UnitSystem));
                var claim = Assert.Single(await store.GetClaimsAsync(user));
                Assert.Equal("ViewDashboards", claim.Type);
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }
}
