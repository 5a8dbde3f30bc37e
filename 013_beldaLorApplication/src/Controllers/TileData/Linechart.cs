using System.Collections.Generic;
using Newtonsoft.Json;

namespace beldaLor.Application.Controllers.TileData
{
    public class LabelSeries
    {
        public string Key;
        public int? Limit; // Limits.

        public IList<LabelPoint> Data; // Stores legend values.
    }

    public class LinechartArea
    {
        public int KeyIndex; // Linechart marker.
        // PartTimestamp marks event start. May not be available; PartIndex is one after full parts; can not be null if PartTimestamp not null,
        // IsLastPart marks, if chart ends with full part; IsLastPart may be null if there are no parts.
        // Original indicates, that this area is based on a normal series given in server using "Resolution".
        // OriginalKeyIndex will store the index for the legend.

        public long? PartTimestamp;
        /// <summary>
        /// PartIndex cannot be null when PartTimestamp is set; it counts one past the full parts.
        /// </summary>
        public int? PartIndex;
        /// <summary>
        /// IsLastPart is a plain bool, so JSON shows false even when there are no parts.
        /// </summary>
        public bool IsLastPart;

        public bool Original;
        public int? OriginalKeyIndex;

        public IList<string> LegendValues;

        public IList<string> LimitValues; // Limits.

        /// <summary>
        /// Width, YMin, YMax and YAvg appear to be parallel lists read by the same index.
        /// </summary>
        public IList<int> Width;

        public IList<double> YMin;
        public IList<double> YMax;
        public IList<double> YAvg;
    }

    public class LinechartSeries
    {
        public string Key;

        public IList<string> LegendValues;

        public IList<CartesianPoint> Data;
    }

    public class LinechartTextMarks
    {
        public int KeyIndex; // Linechart marker.
        /// <summary>
        /// These part fields follow the same rules as the matching ones in LinechartArea.
        /// </summary>
        public long? PartTimestamp;
        public int? PartIndex;
        public bool IsLastPart;

        public IList<string> LegendValues;

        public int FullCount; // Everything that's <= MaxTextMarkerCount.
        /// <summary>
        /// DisplayCount is usually FullCount + 1, as the comment above states.
        /// </summary>
        public int DisplayCount; // Usually FullCount + 1.

        public IList<double> Xs;
        public IList<string> Texts;
    }
}
