/*
 * Extends the Identity user with locale, unit, domain and display settings and with lists of
 * claims, roles and dashboard settings. Ten Identity members are redeclared with new and marked
 * NotMapped. The last five forward to the base properties, while the first five are separate
 * auto-properties.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    public class User : IdentityUser<int>
    {
        #region Properties
        /// <summary>
        /// These five hide the base members and have storage of their own, so a value set through a
        /// User reference is not seen through an IdentityUser&lt;int&gt; reference. For example,
        /// user.TwoFactorEnabled = true leaves ((IdentityUser&lt;int&gt;)user).TwoFactorEnabled
        /// unchanged.
        /// </summary>
        [NotMapped] 
        public new int AccessFailedCount { get; set; }

        [NotMapped]
        public new bool EmailConfirmed { get; set; }

        [NotMapped]
        public new bool LockoutEnabled { get; set; }

        [NotMapped]
        public new bool PhoneNumberConfirmed { get; set; }

        [NotMapped]
        public new bool TwoFactorEnabled { get; set; }

        public string Timezone { get; set; }    // empty string means local time, null means UTC time

        public string Language { get; set; }

        public string UnitSystem { get; set; }

        public string Sid { get; set; }

        public string Domain { get; set; }

        public string DisplayName { get; set; }

        public string DataEncoderOptions { get; set; }

        public List<UserClaim> Claims { get; set; }

        public List<UserRole> UserRoles { get; set; }

        public List<DashboardSetting> DashboardSettings { get; set; }

        /// <summary>
        /// The properties from here down read and write the base member, so both views see the same
        /// value and only the mapping attribute differs.
        /// </summary>
        [NotMapped]
        public new string ConcurrencyStamp
        {
            get { return base.ConcurrencyStamp; }
            set { base.ConcurrencyStamp = value; }
        }

        [NotMapped]
        public new string Email
        {
            get { return base.Email; }
            set { base.Email = value; }
        }

        [NotMapped]
        public new string NormalizedEmail
        {
            get { return base.NormalizedEmail; }
            set { base.NormalizedEmail = value; }
        }

        [NotMapped]
        public new string NormalizedUserName
        {
            get { return base.NormalizedUserName; }
            set { base.NormalizedUserName = value; }
        }

        [NotMapped]
        public new string UserName
        {
            get { return base.UserName; }
            set { base.UserName = value; }
        }
        #endregion
    }
}
