#nullable disable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// The LinechartTile is a tile containing <see cref="Series"/> that will be displayed
    /// using a graphical corrdinate system with an y-axis and optionally an additional y-axis.
    /// </summary>
    public class LinechartTile : IKeyedEntity
    {
        /// <summary>
        /// Primary key of this entity
        /// </summary>
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// These display flags are stored as plain bool columns and default to false on a new tile.
        /// </summary>
        public bool AutoRefresh { get; set; }
        public PartLayout PartLayout { get; set; }
        public bool LegendInTiledMode { get; set; }
        public bool OrderTrendMode { get; set; }
        public bool UseEvents { get; set; }
        public bool UseReferenceSignals { get; set; }
        public bool LastFileSignals { get; set; }
        public bool HideRepeatedTexts { get; set; }
        public bool FillGaps { get; set; }

        /// <summary>
        /// Series on the left y-axis
        /// </summary>
        public virtual IList<Series> Series { get; set; } = new List<Series>();
        /// <summary>
        /// Series on the right y-axis
        /// </summary>
        public virtual IList<Series> ReferenceSeries { get; set; } = new List<Series>();

        /// <summary>
        /// Axes, LegendSeries and both series lists start empty. A new tile has no null collections
        /// unless code assigns null through the setters.
        /// </summary>
        public virtual IList<Axis> Axes { get; set; } = new List<Axis>();
        public virtual IList<Series> LegendSeries { get; set; } = new List<Series>();
        public virtual IList<Series> LimitSeries { get; set; } = new List<Series>();

        // Foreign key
        public int TileId { get; set; }
        /// <summary>
        /// Tile is the navigation for TileId, and EF Core links the two by naming convention.
        /// </summary>
        public virtual Tile Tile { get; set; }
    }
}
