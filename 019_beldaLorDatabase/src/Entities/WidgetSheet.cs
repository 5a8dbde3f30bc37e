/*
 * Represents a sheet inside one Widget that shows visualizations for one Search. It carries flags
 * for layout and for whether it appears on the dashboard, and its owning user is optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvWidgetSheet")]
    public class WidgetSheet
    {
        [Key]
        public int Id { get; set; }

        public virtual User User { get; set; }
        public int? UserId { get; set; }

        public string Title { get; set; }

        public bool Layout { get; set; }
        public bool ShowInDashboard { get; set; }

        public virtual Widget Widget { get; set; }
        public int WidgetId { get; set; }

        public virtual Search Search { get; set; }
        public int Searchid { get; set; }

        /// <summary>
        /// Starts as an empty list, so visualizations can be added to a new sheet without a null
        /// check.
        /// </summary>
        public virtual ICollection<Visualization> Visualizations { get; } = new List<Visualization>();

    }
}
