/*
 * Extends the ASP.NET Core Identity role with an integer key, adding domain, SID and display
 * fields plus user-role links and its claims.
 */
#nullable disable
using System.Collections.Generic;
using Microsoft.AspNetCore.Identity;

namespace beldaLor.Domain.OldEntities
{
    public class Role : IdentityRole<int>, IKeyedEntity
    {
        /// <summary>
        /// The administrator role is fixed both by name and by id 1.
        /// </summary>
        public const string AdminRole = "Administrator";
        public const int AdminRoleId = 1;

        public string Domain { get; set; }
        public string Sid { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }

        public virtual ICollection<UserRole> UserRoles { get; set; }
        public virtual ICollection<RoleClaim> Claims { get; } = new List<RoleClaim>();
    }
}
