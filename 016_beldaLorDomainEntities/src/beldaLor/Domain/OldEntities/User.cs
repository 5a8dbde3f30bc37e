#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class User : Microsoft.AspNetCore.Identity.IdentityUser<int>, IKeyedEntity
    {
        /// <summary>
        /// Name and key of the built-in administrator account, shared as constants so other code
        /// can recognise it.
        /// </summary>
        public const string BuiltinAdmin = "admin";
        public const int BuiltinAdminId = 1;

        public string? Domain { get; set; }  = null;

        /// <summary>
        /// Security identifier from Windows account.
        /// </summary>
        public string? Sid { get; set; } = null;

        public string? DisplayName { get; set; } = null;
        /// <summary>
        /// Serialized opened session - data encoder options.
        /// </summary>
        public string? DataEncoderOptions { get; set; }

        /// <summary>
        /// "Auto" is the initial language for a user created without one.
        /// </summary>
        public string Language { get; set; } = "Auto";

        public UnitSystem? UnitSystem { get; set; } = OldEntities.UnitSystem.SI;

        public string? Timezone { get; set; }
        /// <summary>
        /// Display mode of the web interface; the column defaults to "Light".
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// Get-only and initialised empty, so Claims is never null.
        /// </summary>
        public virtual ICollection<UserClaim> Claims { get; } = new List<UserClaim>();

        /// <summary>
        /// Unlike Claims, this is settable and nullable; it stays null until loaded or assigned.
        /// </summary>
        public virtual ICollection<UserRole>? UserRoles { get; set; }

        public virtual IList<DashboardSetting> DashboardSettings { get; } = new List<DashboardSetting>();
    }
}
