/*
 * Identity user claim with int keys, also marked as IKeyedEntity.
 */
#nullable disable
namespace beldaLor.Domain.OldEntities
{
    public class UserClaim : Microsoft.AspNetCore.Identity.IdentityUserClaim<int>, IKeyedEntity
    {
    }
}
