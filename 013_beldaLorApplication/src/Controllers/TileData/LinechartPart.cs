namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// Represents a segment of linechart data.
    /// </summary>
    public class LinechartPart
    {
        /// <summary>
        /// The start timestamp.
        /// </summary>
        public double Start;
        /// <summary>
        /// The end timestamp.
        /// </summary>
        public double End;
        /// <summary>
        /// Legend entries shown for this segment, in the order the chart draws them.
        /// </summary>
        public IList<string> LegendValues;
        /// <summary>
        /// Limit values for this segment, keyed by name.
        /// </summary>
        public IDictionary<string, string> LimitValues;
    }
}
