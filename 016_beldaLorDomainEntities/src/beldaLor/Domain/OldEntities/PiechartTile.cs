/*
 * Holds the pie chart settings of one tile: aggregator, sort mode, colour string and category
 * limit. It also has two Series navigations, AggregatedSeries and CategorySeries. Series has two
 * separate keys, PiechartId and CategorizedPiechartId, one for each of these references.
 */
#nullable disable
using System.Collections.Generic;

namespace beldaLor.Domain.OldEntities
{
    public class PiechartTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public string Aggregator { get; set; }

        public SortMode SortMode { get; set; }

        public string ValueColors { get; set; }

        public int? CategoryLimit { get; set; }

        public bool ShowOthers { get; set; }

        public bool LegendInTiledMode { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public Series AggregatedSeries { get; set; }

        public Series CategorySeries { get; set; }
        #endregion
    }
}
