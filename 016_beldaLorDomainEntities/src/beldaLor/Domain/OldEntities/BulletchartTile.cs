/*
 * Stores the settings of one bullet chart tile, linked to its Tile through TileId, with a single
 * aggregated series, optional fixed range bounds and display flags.
 */
#nullable disable
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents a bullet chart tile in davis.
    /// </summary>
    public class BulletchartTile : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public bool AutoRefresh { get; set; }
        public virtual Series AggregatedSeries { get; set; }
        /// <summary>
        /// Min and Max are nullable, so either bound may be left unset.
        /// </summary>
        public double? Min { get; set; }
        public double? Max { get; set; }
        public Guid? MinGuid { get; set; }
        public Guid? MaxGuid { get; set; }
        public bool ScaleAuto { get; set; }
        public bool MostRecentValue { get; set; }
        public bool LegendInTiledMode { get; set; }

        // Foreign key
        public int TileId { get; set; }
        public virtual Tile Tile { get; set; }
    }
}
