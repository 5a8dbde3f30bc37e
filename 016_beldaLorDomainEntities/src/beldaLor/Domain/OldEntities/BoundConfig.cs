#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// A scale bound: an exact value or the value of its source series. It belongs to one role, a
    /// gauge's min or max or a heatmap's scale from or to, and is deleted with its owner.
    /// </summary>
    public class BoundConfig : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        public double? ExactValue { get; set; }

        public virtual IList<Series> SourceSeries { get; set; } = new List<Series>();

        public int? GaugeMinId { get; set; }
        public virtual GaugeTile GaugeMin { get; set; }
        public int? GaugeMaxId { get; set; }
        public virtual GaugeTile GaugeMax { get; set; }
        public int? HeatmapScalingFromId { get; set; }
        public virtual HeatmapTile HeatmapScalingFrom { get; set; }
        public int? HeatmapScalingToId { get; set; }
        public virtual HeatmapTile HeatmapScalingTo { get; set; }
    }
}
