/*
 * Holds auto-refresh settings for one dashboard. DashboardId is required and UserId is nullable,
 * so a record need not belong to a user. The refresh interval in seconds is optional.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Settings for a specific User and Dashboard
    /// </summary>
    public class DashboardSetting : IKeyedEntity
    {
        [Key]
        public int Id { get; set; } = 0;
        public Guid? Guid { get; set; }
        public int? UserId { get; set; }
        public virtual User User { get; set; }

        public int DashboardId { get; set; }
        public virtual Dashboard Dashboard { get; set; }

        public bool AutoRefresh { get; set; }
        public int? AutoRefreshSeconds { get; set; } = null;
    }
}
