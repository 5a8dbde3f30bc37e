/*
 * Places one tile on a dashboard and holds its kind, name, reading mode and grid position (X, Y, W
 * and H). One navigation per chart kind leads to the settings row of that kind. EventTypes and
 * LocalFilters list what belongs to this tile alone.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class Tile
    {
        #region Properties
        public int Id { get; set; }

        public int DashboardId { get; set; }

        /// <summary>
        /// DatasourceId is nullable: in the migration model, deleting the datasource clears this id
        /// rather than deleting the tile.
        /// </summary>
        public int? DatasourceId { get; set; }

        public string Type { get; set; }

        public string SelectedXType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// ReadingMode must be non-blank under validation, while Type and Name are not checked.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string ReadingMode { get; set; }

        public int Level { get; set; }


        public int X { get; set; }

        public int Y { get; set; }

        public int W { get; set; }

        public int H { get; set; }


        public Dashboard Dashboard { get; set; }

        public Datasource Datasource { get; set; }

        public LinechartTile Linechart { get; set; }

        public BarchartTile Barchart { get; set; }

        public HeatmapTile Heatmap { get; set; }

        public HistogramTile Histogram { get; set; }

        public PiechartTile Piechart { get; set; }

        public BulletchartTile Bulletchart { get; set; }

        public ScatterchartTile Scatterchart { get; set; }

        public GridTile Grid { get; set; }

        public TableTile Table { get; set; }

        public GaugeTile Gauge { get; set; }

        public List<EventType> EventTypes { get; set; }

        public List<Filter> LocalFilters { get; set; }
        #endregion
    }
}
