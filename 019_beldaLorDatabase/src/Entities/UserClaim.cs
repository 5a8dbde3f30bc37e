/*
 * Extends the Identity user claim with a User navigation to the user that owns it.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("UserClaim")]
    public class UserClaim : IdentityUserClaim<int>
    {
        #region Properties
        public User User { get; set; }
        #endregion
    }
}
