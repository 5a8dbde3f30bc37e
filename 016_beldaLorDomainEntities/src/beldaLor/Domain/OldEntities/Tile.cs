/*
 * Describes one dashboard tile: its owning Dashboard, an optional Datasource, its grid position
 * and size in X, Y, W and H, a Type string, a data level, a reading mode and an optional selected
 * x type. Separate nullable navigations hold the settings for each chart or table kind, such as
 * the TableTile that points back here through TileId. The filter, event type and virtual signal
 * lists are get-only and start empty, so callers add to them in place instead of replacing them.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class Tile : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid? Guid { get; set; }
        
        public int DashboardId { get; set; }
        public virtual Dashboard Dashboard { get; set; } = null!;
        
        public string Name { get; set; } = null!;

        /// <summary>
        /// Nullable key, so a tile can exist without a datasource.
        /// </summary>
        public int? DatasourceId { get; set; }
        public virtual Datasource? Datasource { get; set; }

        public int X { get; set; }
        public int Y { get; set; }
        public int W { get; set; }
        public int H { get; set; }
        
        public string Type { get; set; } = null!;
        
        public DataLevel Level { get; set; }
        
        /// <summary>
        /// Zero is the first ReadingMode member, Default.
        /// </summary>
        public ReadingMode ReadingMode { get; set; } = 0;
        
        /// <summary>
        /// Null means no x type has been chosen.
        /// </summary>
        public XType? SelectedXType { get; set; } = null;
        
        public virtual BarchartTile? Barchart { get; set; }

        public virtual BulletchartTile? Bulletchart { get; set; }

        public virtual GaugeTile? Gauge { get; set; }

        public virtual GridTile? Grid { get; set; }

        public virtual HeatmapTile? Heatmap { get; set; }

        public virtual HistogramTile? Histogram { get; set; }

        public virtual PiechartTile? Piechart { get; set; }

        public virtual LinechartTile? Linechart { get; set; }

        public virtual ScatterchartTile? Scatterchart { get; set; }
        
        public virtual TableTile? Table { get; set; }

        public virtual IList<Filter> LocalFilters { get; } = new List<Filter>();
        public virtual IList<EventType> EventTypes { get; } = new List<EventType>();
        public virtual IList<VirtualSignal> VirtualSignals { get; } = new List<VirtualSignal>();
    }
}
