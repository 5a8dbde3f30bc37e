/*
 * Describes one series that a chart tile shows or uses, as a property bag with no behaviour. It
 * carries its own display data (key, name, unit, precision, colour, aggregator, x types, data
 * level, reading mode). It also has one nullable key plus navigation for each place a tile can
 * hold series. Which key is set tells which tile the row belongs to, and which list on that tile.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class Series
    {
        #region Properties
        public int Id { get; set; }

        /// <summary>
        /// Some tile kinds get two or more keys, for example LinechartId, LegendedLinechartId,
        /// ReferencedLinechartId and LimitLinechartId for line charts. This lets one tile keep
        /// several separate series lists without their rows mixing.
        /// </summary>
        public int? LinechartId { get; set; }

        public int? LegendedLinechartId { get; set; }

        public int? ReferencedLinechartId { get; set; }

        public int? BarchartId { get; set; }

        public int? HeatmapId { get; set; }

        public int? LegendedHeatmapId { get; set; }

        public int? HistogramId { get; set; }

        public int? CategorizedHistogramId { get; set; }

        public int? CategorizedBarchartId { get; set; }

        public int? PiechartId { get; set; }

        public int? BulletchartId { get; set; }

        public int? CategorizedPiechartId { get; set; }

        public int? ScatterchartId { get; set; }

        public int? GridId { get; set; }

        public int? TableId { get; set; }

        public int? GaugeId { get; set; }

        public int? LimitLinechartId { get; set; }

        public int? XScatterchartId { get; set; }

        public int? BoundConfigId { get; set; }

        /// <summary>
        /// With AllowEmptyStrings false, validation rejects null, empty and whitespace-only values,
        /// so Type = "  " fails just as an unset Type does.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Type { get; set; }

        public int? Ordinal { get; set; }

        public string Key { get; set; }

        public string Name { get; set; }

        public string Unit { get; set; }

        public int? Precision { get; set; }

        public int? ColorId { get; set; }

        public string ColorCode { get; set; }

        public bool UserDefinedColor { get; set; }

        public string AxisKey { get; set; }

        public int? InitialColorId { get; set; }

        public string Aggregator { get; set; }

        public string XType { get; set; }

        public string XTypes { get; set; }

        public string DataLevel { get; set; }

        public string ReadingMode { get; set; }

        public bool Updatable { get; set; }

        public bool IsVirtual { get; set; }

        public Guid? VirtualSignalGuid { get; set; }

        /// <summary>
        /// Each navigation below pairs with the key above that has the same name plus Id, such as
        /// Linechart with LinechartId.
        /// </summary>
        public LinechartTile Linechart { get; set; }

        public LinechartTile LegendedLinechart { get; set; }

        public LinechartTile ReferencedLinechart { get; set; }

        public LinechartTile LimitLinechart { get; set; }

        public BarchartTile Barchart { get; set; }

        public BarchartTile CategorizedBarchart { get; set; }

        public HeatmapTile Heatmap { get; set; }

        public HeatmapTile LegendedHeatmap { get; set; }

        public HistogramTile Histogram { get; set; }

        public HistogramTile CategorizedHistogram { get; set; }

        public PiechartTile Piechart { get; set; }

        public PiechartTile CategorizedPiechart { get; set; }

        public BulletchartTile Bulletchart { get; set; }

        public ScatterchartTile Scatterchart { get; set; }

        public ScatterchartTile XScatterchart { get; set; }

        public GridTile Grid { get; set; }

        public TableTile Table { get; set; }

        public GaugeTile Gauge { get; set; }

        public BoundConfig BoundConfig { get; set; }
        #endregion
    }
}
