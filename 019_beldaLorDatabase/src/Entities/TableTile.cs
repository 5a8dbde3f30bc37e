/*
 * Holds the table settings of one tile: ordering by OrderByKey and OrderDirection, a row limit,
 * download and print switches, and the checkbox position. The table's columns are Series rows
 * linked through their TableId.
 */
using System.Collections.Generic;

namespace beldaLor.Database.Entities
{
    public class TableTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public string OrderByKey { get; set; }

        public int OrderDirection { get; set; }

        public int RowLimit { get; set; }

        public bool UniformFont { get; set; }

        public string CheckboxPosition { get; set; }

        public bool DownloadablePdf { get; set; }

        public bool DownloadableDat { get; set; }

        public bool DownloadableHdq { get; set; }

        public bool DirectPrint { get; set; }

        public bool AutoRefresh { get; set; }


        public Tile Tile { get; set; }

        public List<Series> Columns { get; set; }
        #endregion
    }
}
