/*
 * Holds the line chart settings of one tile, linked by TileId, as flags and a PartLayout number.
 * Series, ReferenceSeries and LegendSeries are three separate lists of Series rows, kept apart
 * because Series uses a different key for each list. Axes holds the chart's axes.
 */
using System.Collections.Generic;

namespace beldaLor.Database.Entities
{
    public class LinechartTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public int PartLayout { get; set; }

        public bool UseEvents { get; set; }

        public bool UseReferenceSignals { get; set; }

        public bool LastFileSignals { get; set; }

        public bool HideRepeatedTexts { get; set; }

        public bool OrderTrendMode { get; set; }

        public bool LegendInTiledMode { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public List<Series> Series { get; set; }

        public List<Series> ReferenceSeries { get; set; }

        public List<Series> LegendSeries { get; set; }

        public List<Axis> Axes { get; set; }

        #endregion
    }
}
