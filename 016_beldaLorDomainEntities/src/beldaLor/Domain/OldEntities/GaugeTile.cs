/*
 * Holds the gauge settings of one tile, linked by TileId to the Tile navigation, together with the
 * aggregated Series and two BoundConfig objects for MinConfig and MaxConfig. StopLimits is kept as
 * an unparsed string.
 */
#nullable disable
namespace beldaLor.Domain.OldEntities
{
    public class GaugeTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public string Aggregator { get; set; }

        public string StopLimits { get; set; }

        public bool ReverseColoring { get; set; }

        public bool LegendInTiledMode { get; set; }

        public bool AbsoluteRanges { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public Series AggregatedSeries { get; set; }

        public BoundConfig MinConfig { get; set; }

        public BoundConfig MaxConfig { get; set; }
        #endregion
    }
}
