/*
 * Identity user store that keeps User entities with int keys, with their claims, roles, logins and
 * tokens, in OldBeldaLorDbContext through the Entity Framework base class.
 */
using System.Security.Claims;
using System.Linq;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;


namespace beldaLor.Application.Configuration;

public class MyUserStore(OldBeldaLorDbContext dbContext)
    : UserStore<User, Role, OldBeldaLorDbContext, int, UserClaim, UserRole, IdentityUserLogin<int>,
        IdentityUserToken<int>, RoleClaim>(dbContext)
{
    public IQueryable<User> Users { get; }
}
