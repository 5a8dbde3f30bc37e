/*
 * Shapes a heatmap tile for Newtonsoft.Json. HeatmapData holds its series, the X range, the color
 * range, the part borders and the download fields. Each series carries its cell sizes, value
 * range, legend values and points.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers.TileData
{
    public class HeatmapData : TileData
    {
        public IList<HeatmapSeries> Series;

        public long XMin;
        public long XMax;

        public int? Count;

        public string XUnit;

        public double ColorMin;
        public double ColorMax;

        public IList<HeatmapPart> PartBorders;

        // Downloads
        public bool DownloadableParts;
        /// <summary>
        /// Only the event ids go through LongToStringConverter; the timestamps beside them use
        /// default serialization.
        /// </summary>
        [JsonConverter(typeof(LongToStringConverter))] public IList<long> DownloadableEventIds;
        public IList<long> DownloadableTimestamps;
    }

    public struct HeatmapPart
    {
        public double Start;
        public double End;
        public IList<string> LegendValues;
    }

    public class HeatmapSeries
    {
        public string Key;
        public double Colsize;
        public double Rowsize;

        public double MinValue;
        public double MaxValue;

        public IList<string> LegendValues;

        public IList<HeatmapPoint> Data;
    }
}
