/*
 * Joins a User to a Role by int keys, adding both navigations.
 */
#nullable disable
namespace beldaLor.Domain.OldEntities
{
    public class UserRole : Microsoft.AspNetCore.Identity.IdentityUserRole<int>
    {
        public virtual User? User { get; set; }
        public virtual Role? Role { get; set; }
    }
}
