/*
 * Mutable request model for a tile's data query. Type holds a TileType, and there is one property
 * for each tile kind: line, scatter, bar, gauge, bullet, histogram, table, grid, pie and heatmap.
 * It also carries global and local filters, event ids, timestamps and types, reading mode, data
 * level, x type and raster width.
 */
using beldaLor.Domain.OldEntities;
using System;
using System.Collections.Generic;

namespace beldaLor.DataProcessing.Models
{
    public class QueryRequestModel
    {
        public long[] EventTimestamps { get; set; }
        public LinechartTile Linechart { get; set; }
        public ScatterchartTile Scatterchart { get; set; }
        public List<Filter> LocalFilters { get; set; }
        public List<Filter> Filters { get; set; }
        public ReadingMode ReadingMode { get; set; }
        public BarchartTile Barchart { get; set; }
        public string[] EventIds { get; set; }
        public GaugeTile Gauge { get; set; }
        public BulletchartTile Bulletchart { get; set; }
        public string TimePeriodStoreName { get; set; }
        public List<Data.EventTypeDefinition> EventTypes { get; set; }
        public HistogramTile Histogram { get; set; }
        public TileType Type { get; set; }
        public TableTile Table { get; set; }
        public GridTile Grid { get; set; }
        public DataLevel Level { get; set; }
        /// <summary>
        /// Both datasource identifiers are nullable, so a request can name its datasource by
        /// number, by GUID, by both or by neither.
        /// </summary>
        public int? DatasourceId { get; set; }
        public PiechartTile Piechart { get; set; }
        public Guid? DatasourceGuid { get; set; }
        public HeatmapTile Heatmap { get; set; }
        public int RasterWidth { get; set; }
        public XType? XType { get; set; }
    }

}
