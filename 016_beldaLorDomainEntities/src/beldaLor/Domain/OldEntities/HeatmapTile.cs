/*
 * Stores one heatmap tile's settings, linked to its Tile by TileId. It holds a main series, two
 * BoundConfig scale ends, color options and a legend series list.
 */
#nullable disable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents a HeatmapTile in davis.
    /// </summary>
    public class HeatmapTile : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public bool AutoRefresh { get; set; }
        public virtual Series Series { get; set; }
        /// <summary>
        /// The low and high ends of the scale are separate BoundConfig objects rather than plain
        /// numbers.
        /// </summary>
        public virtual BoundConfig ScaleFromConfig { get; set; }
        public virtual BoundConfig ScaleToConfig { get; set; }
        public bool ColorScaleAuto { get; set; }
        public bool ColorGradient { get; set; }
        public string ColorLimits { get; set; }
        public bool ColorLimitsAbsolute { get; set; }
        public PartLayout PartLayout { get; set; }
        public bool LegendInTiledMode { get; set; }
        public bool UseEvents { get; set; }
        /// <summary>
        /// LegendSeries starts as an empty list, so it is not null on a new tile, unlike Series and
        /// the two bound configs.
        /// </summary>
        public virtual IList<Series> LegendSeries { get; set; } = new List<Series>();

        // Foreign key
        public int TileId { get; set; }
        public virtual Tile Tile { get; set; }
    }
}
