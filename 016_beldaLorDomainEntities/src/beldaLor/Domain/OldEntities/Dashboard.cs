#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// A dashboard in a folder, with its tiles, its dashboard filters and the users' settings for
    /// it. All of them are deleted with the dashboard.
    /// </summary>
    public class Dashboard : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        public string Name { get; set; }
        public string ImagePath { get; set; }

        public int? ParentId { get; set; }
        public virtual Folder Parent { get; set; }

        /// <summary>
        /// Deleting the work shift sets this to null and keeps the dashboard.
        /// </summary>
        public int? WorkShiftId { get; set; }
        public virtual WorkShift WorkShift { get; set; }

        /// <summary>
        /// Sharing: a shared clone points at the id of the dashboard it was copied from.
        /// </summary>
        public long? CreatedAt { get; set; }
        public bool IsSharedClone { get; set; }
        public int OriginalId { get; set; }

        /// <summary>
        /// Serialized cursor events and timestamps of the dashboard.
        /// </summary>
        public string EventArray { get; set; }
        public string TimestampArray { get; set; }

        public virtual IList<Tile> Tiles { get; } = new List<Tile>();
        public virtual IList<Filter> Filters { get; } = new List<Filter>();
        public virtual IList<DashboardSetting> DashboardSettings { get; } = new List<DashboardSetting>();
    }
}
