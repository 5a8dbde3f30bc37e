namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// Represents minimum and maximum timestamps.
    /// </summary>
    public class MinMax
    {
        /// <summary>
        /// Minimum timestamp.
        /// </summary>
        public long Min;
        /// <summary>
        /// Maximum timestamp.
        /// </summary>
        public long Max;
    }
}
