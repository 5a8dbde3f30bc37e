/*
 * Identity role claim with an integer key, adding no members.
 */
#nullable disable
using Microsoft.AspNetCore.Identity;

namespace beldaLor.Domain.OldEntities
{
    public class RoleClaim : IdentityRoleClaim<int>, IKeyedEntity
    {

    }

}
