/*
 * Shapes a histogram tile for JSON. It holds one keyed series of string values, per-bin
 * percentages and range strings, a flag for each series point, download ids and timestamps, and an
 * optional count.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers.TileData
{
    public class HistogramData : TileData
    {
        public HistogramSeries Series;
        public IList<string> Percentages;
        public IList<string[]> Ranges; // For tooltips.
        public bool[] SelectedSeriesPoints; // Axis filter. Always exclusive.

        // Downloads
        public bool DownloadableParts;
        [JsonConverter(typeof(LongToStringConverter))] public IList<long> DownloadableEventIds;
        public IList<long> DownloadableTimestamps;

        // Statistics.
        public int? Count;
    }

    public class HistogramSeries
    {
        public string Key;

        public IList<string> Data;
    }
}
