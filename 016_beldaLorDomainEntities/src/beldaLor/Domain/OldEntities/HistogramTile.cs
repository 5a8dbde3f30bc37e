/*
 * Holds the histogram settings of one tile, linked by TileId, with the aggregated Series as a
 * navigation. Every range value (start, end, count, step) and the MinGuid and MaxGuid references
 * are nullable, so each can be left unset on its own, whatever RangeAuto holds.
 */
#nullable disable
using System.Collections.Generic;

namespace beldaLor.Domain.OldEntities
{
    public class HistogramTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public string CategoryMode { get; set; }

        public bool RangeAuto { get; set; }

        public double? RangeStart { get; set; }

        public double? RangeEnd { get; set; }

        public int? RangeCount { get; set; }

        public double? RangeStep { get; set; }

        public Guid? MinGuid { get; set; }

        public Guid? MaxGuid { get; set; }

        public bool PercentageMode { get; set; }

        public bool LegendInTiledMode { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public Series AggregatedSeries { get; set; }
        #endregion
    }
}
