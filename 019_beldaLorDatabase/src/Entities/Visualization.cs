/*
 * Stores one chart configuration: its diagram type, settings strings, axis field and flags. It is
 * bound to the Search supplying its data and can optionally sit on a WidgetSheet, and it owns its
 * selected fields and notification rules.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvVisualization")]
    public class Visualization
    {
        [Key]
        public int Id { get; set; }

        public virtual User User { get; set; }
        /// <summary>
        /// UserId and WidgetSheetId are nullable, so a visualization may exist without an owner or
        /// a sheet, while SearchId is required.
        /// </summary>
        public int? UserId { get; set; }

        public string Title { get; set; }

        public string DiagramType { get; set; }
        public string DiagramSettings { get; set; }
        public string ScaleSettings { get; set; }

        public bool AggregationData { get; set; }

        public bool EnableAutoRefresh { get; set; }

        public string XAxisField { get; set; }

        public virtual WidgetSheet WidgetSheet { get; set; }
        public int? WidgetSheetId { get; set; }
        public virtual Search Search { get; set; }
        public int SearchId { get; set; }

        public virtual ICollection<SelectedField> SelectedFields { get; } = new List<SelectedField>();
        public virtual ICollection<NotificationRule> NotificationRules { get; } = new List<NotificationRule>();

    }
}
