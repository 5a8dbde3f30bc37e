/*
 * Describes a searchable table in one DataSource, along with its grouped filter expressions and
 * display options. It serves as the template from which Searches are created.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvSearchTemplate")]
    public class SearchTemplate
    {
        [Key]
        public int Id { get; set; }

        public string TableName { get; set; }

        public bool SearchChannels { get; set; }

        public bool HasTrigger { get; set; }

        public bool LimitSearch { get; set; }

        public bool ShowEnableAutoRefresh { get; set; }

        public string LegendColumn { get; set; }

        public virtual ICollection<ExpressionGroup> ExpressionGroups { get; } = new List<ExpressionGroup>();

        public virtual ICollection<Search> Searches { get; } = new List<Search>();

        public virtual Widget Widget { get; set; }
        /// <summary>
        /// This side carries the optional foreign key of the link with Widget. Widget has no key
        /// pointing back.
        /// </summary>
        public int? WidgetId { get; set; }

        /// <summary>
        /// Not virtual, so EF cannot lazy-load it through a proxy; include it explicitly.
        /// </summary>
        public DataSource DataSource { get; set; }
        public int DataSourceId { get; set; }


    }
}
