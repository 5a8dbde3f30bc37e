using System.Collections.Generic;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers.TileData
{
    public class ScatterchartData : TileData
    {
        public IList<ScatterchartSeries> Series;

        // Statistics.
        public int? Count;

        public string XUnit;
    }

    public class ScatterchartSeries
    {
        public string Key;
        // For sorting historic charts - this will store reference to the normal series, if this is original chart:
        public string OriginalKey;

        /// <summary>
        /// Original marks a series built from a normal series; OriginalKey then names that series
        /// for sorting.
        /// </summary>
        public bool Original;

        public IList<CartesianPoint> Data;
    }
}
