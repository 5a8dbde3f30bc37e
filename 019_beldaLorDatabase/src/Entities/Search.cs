/*
 * Represents a saved search owned by a user and built from one SearchTemplate. It holds the
 * parameter values entered for it and links to the sheets and visualizations that show its
 * results.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvSearch")]
    public class Search
    {
        [Key]
        public int Id { get; set; }

        public string Title { get; set; }
        /// <summary>
        /// Unlike the other navigations, User is not virtual, so EF cannot lazy-load it through a
        /// proxy; include it explicitly when needed.
        /// </summary>
        public User User { get; set; }
        public int UserId { get; set; }

        public int? LimitValue { get; set; }

        public string TriggerFrom { get; set; }

        public string TriggerTo { get; set; }


        public virtual SearchTemplate SearchTemplate { get; set; }
        public int SearchTemplateId { get; set; }


        public virtual ICollection<SearchParameter> SearchParameters { get; } = new List<SearchParameter>();
        public virtual ICollection<WidgetSheet> WidgetSheets { get; } = new List<WidgetSheet>();
        public virtual ICollection<Visualization> Visualizations { get; } = new List<Visualization>();
    }
}
