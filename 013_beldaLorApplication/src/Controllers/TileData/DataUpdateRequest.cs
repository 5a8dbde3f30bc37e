namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// Represents data update request fot table tile.
    /// </summary>
    public class DataUpdateRequest
    {
        /// <summary>
        /// Updated data list.
        /// </summary>
        public IList<DataProcessing.Data.UpdatedData> UpdatedData { get; set; }
        /// <summary>
        /// Event id needed for ordering events in queue.
        /// </summary>
        public string EventId { get; set; }
    }
}
