/*
 * Holds the heat map settings of one tile, linked by TileId, with three child lists: its Series,
 * the Series shown in its legend, and its Axes.
 */
using System.Collections.Generic;

namespace beldaLor.Database.Entities
{
    public class HeatmapTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public int PartLayout { get; set; }

        public bool UseEvents { get; set; }

        public bool ReverseColoring { get; set; }

        public bool LegendInTiledMode { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public List<Series> Series { get; set; }

        public List<Series> LegendSeries { get; set; }

        public List<Axis> Axes { get; set; }
        #endregion
    }
}
