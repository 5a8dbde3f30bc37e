/*
 * Identity role store that keeps Role entities with int keys, their UserRole links and RoleClaim
 * claims in OldBeldaLorDbContext, through the Entity Framework base class.
 */
using System.Linq;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;


namespace beldaLor.Application.Configuration;

public class MyRoleStore : RoleStore<Role, OldBeldaLorDbContext, int, UserRole, RoleClaim>
{
    public IQueryable<Role> Roles { get; }

    public MyRoleStore(OldBeldaLorDbContext context, IdentityErrorDescriber describer = null) : base(context, describer)
    {
    }
}
