/*
 * Stores one filter in the Filters table. It can belong to a dashboard, a saved dashboard state, a
 * datasource or a tile, each through a nullable id. It holds time, numeric, string, boolean and
 * work-shift bounds side by side as nullable columns, with Operator as the only value that
 * validation requires.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("Filters")]
    public class Filter : BaseEntity
    {
        #region Properties
        public string Key { get; set; }

        public string Name { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Operator { get; set; }

        /// <summary>
        /// ParentId nests a filter under another one. In the migration model, deleting the parent
        /// also deletes its nested filters.
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// The start and end event ids refer to event definitions. When such an event is deleted,
        /// the migration model sets the id to null and keeps the filter.
        /// </summary>
        public int? StartEventId { get; set; }

        public int? EndEventId { get; set; }

        public long? TimestampStart { get; set; }

        public long? TimestampEnd { get; set; }

        public string RelativeDate { get; set; }

        public bool IsRelative { get; set; }

        public string WorkShiftStart { get; set; }

        public string WorkShiftEnd { get; set; }
               
        public double? NumStart { get; set; }

        public string NumMultiStart { get; set; }

        public double? NumEnd { get; set; }

        public double? NumMultiRangeEnd { get; set; }

        public string NumMultiEnd { get; set; }

        public int? FileCount { get; set; }

        public string StrValues { get; set; }

        public bool? BoolValue { get; set; }

        public string ReferenceData { get; set; }

        public string Text { get; set; }

        public int? DatasourceId { get; set; }

        public int? DashboardId { get; set; }

        public int? DashboardStateId { get; set; }
        
        public int? TileId { get; set; }
        #endregion
    }
}
