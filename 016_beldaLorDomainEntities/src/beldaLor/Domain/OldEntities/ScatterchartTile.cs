#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// The ScatterchartTile is a tile containing <see cref="Series"/> that will be displayed
    /// as scatter diagram using a graphical corrdinate system with an x-axis and optionally an additional x-axis.
    /// </summary>
    public class ScatterchartTile : IKeyedEntity
    {
        /// <summary>
        /// Primary key of this entity
        /// </summary>
        [Key]
        public int Id { get; set; }
        public bool AutoRefresh { get; set; }
        /// <summary>
        /// XSeries is a single reference that stays null until it is set, while Series and Axes
        /// start as empty lists.
        /// </summary>
        public virtual Series XSeries { get; set; }
        /// <summary>
        /// The flags below are plain bool columns that default to false on a new tile.
        /// </summary>
        public bool AbsoluteTime { get; set; }
        public bool OrderTrendMode { get; set; }
        public bool LegendInTiledMode { get; set; }
        public virtual IList<Series> Series { get; set; } = new List<Series>();
        public virtual IList<Axis> Axes { get; set; } = new List<Axis>();

        // Foreign key
        public int TileId { get; set; }
        public virtual Tile Tile { get; set; }
    }
}
