#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Bar chart part of a tile: aggregated series, one category series and the axes. All are
    /// deleted with the chart.
    /// </summary>
    public class BarchartTile : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public bool AutoRefresh { get; set; }
        public string Aggregator { get; set; }
        public BarchartDisplayMode DisplayMode { get; set; }
        public SortMode SortMode { get; set; }
        public int? CategoryLimit { get; set; }
        public bool ShowOthers { get; set; }
        public bool PercentageMode { get; set; }
        public bool LegendInTiledMode { get; set; }

        public virtual IList<Series> AggregatedSeries { get; set; } = new List<Series>();
        public virtual Series CategorySeries { get; set; }
        public virtual IList<Axis> Axes { get; set; } = new List<Axis>();

        // Foreign key
        public int TileId { get; set; }
        public virtual Tile Tile { get; set; }
    }
}
