/*
 * Describes one cell of a grid: X, Y, W and H give its position and size. GridId is nullable, so a
 * cell need not belong to a grid.
 */
namespace beldaLor.Database.Entities
{
    public class GridTileItem
    {
        #region Properties
        public int Id { get; set; }

        public int? GridId { get; set; }

        public string Key { get; set; }

        public string Name { get; set; }

        public string Aggregator { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int W { get; set; }

        public int H { get; set; }

        public int? DecimalPlaces { get; set; }

        public string Align { get; set; }

        public GridTile Grid { get; set; }
        #endregion
    }
}
