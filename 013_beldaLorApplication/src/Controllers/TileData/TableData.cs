namespace beldaLor.Application.Controllers.TileData
{
    /// <summary>
    /// Represents the response for table tile data request. 
    /// </summary>
    public class TableData
    {
        /// <summary>
        /// Cursor containing last request processing progress.
        /// </summary>
        public string[] Cursors { get; set; }
        /// <summary>
        /// Data row timestamps.
        /// </summary>
        public long[] Timestamps { get; } 
        /// <summary>
        /// Data row event IDs.
        /// </summary>
        public string[] EventIds { get; }
        /// <summary>
        /// Value indicating whether table is allowed to be downloaded.
        /// </summary>
        public bool DownloadableParts { get; set; }
        /// <summary>
        /// Data row count.
        /// </summary>
        public int Count { get; }
        /// <summary>
        /// Downloadable columns list.
        /// </summary>
        public IList<string> DownloadableColumns { get; set; }
        /// <summary>
        /// Data rows.
        /// </summary>
        public string[][] Rows { get; }
    }

    /// <summary>
    /// One downloadable entry pairing the text shown with the identifier used to request it.
    /// </summary>
    public class DownloadableItem
    {
        /// <summary>
        /// Text shown for the entry.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Identifier sent back when this entry is requested.
        /// </summary>
        public string Identifier { get; set; }
    }
}
