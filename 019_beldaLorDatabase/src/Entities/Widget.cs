/*
 * Defines a dashboard widget that can nest under a parent widget, be shared with a role, own
 * sheets, and link to a SearchTemplate.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvWidget")]
    public class Widget
    {
        [Key]
        public int Id { get; set; }

        public virtual User User { get; set; }
        public int? UserId { get; set; }

        public virtual Role SharedToRole { get; set; }
        public int? SharedToRoleId { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// No foreign key on this side; the link is keyed by SearchTemplate.WidgetId.
        /// </summary>
        public virtual SearchTemplate SearchTemplate { get; set; }

        /// <summary>
        /// Self-reference: a null ParentWidgetId marks a top-level widget, and ChildWidgets is the
        /// inverse collection.
        /// </summary>
        public virtual Widget ParentWidget { get; set; }
        public int? ParentWidgetId { get; set; }

        public int SortIndex { get; set; }


        public virtual ICollection<WidgetSheet> WidgetSheets { get; } = new List<WidgetSheet>();

        public virtual ICollection<Widget> ChildWidgets { get; } = new List<Widget>(); 
    }
}
