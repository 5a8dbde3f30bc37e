/*
 * Extends the Identity role claim with a Role navigation to the role that owns it.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("RoleClaim")]
    public class RoleClaim : IdentityRoleClaim<int>
    {
        #region Properties
        public Role Role { get; set; }
        #endregion
    }
}
