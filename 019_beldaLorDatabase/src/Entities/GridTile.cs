/*
 * Holds a grid tile linked to its Tile by TileId, with the grid's cells as Items and its values as
 * Series.
 */
using System.Collections.Generic;

namespace beldaLor.Database.Entities
{
    public class GridTile
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public bool AutoRefresh { get; set; }

        public Tile Tile { get; set; }

        public List<GridTileItem> Items { get; set; }

        public List<Series> Series { get; set; }
        #endregion
    }
}
