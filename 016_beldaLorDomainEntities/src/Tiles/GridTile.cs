/*
 * Tile that holds other tiles in its Tiles list, which starts empty; each child can point back
 * through GridTile. It keeps the base 600 by 60 size, and TableMode starts false.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class GridTile : Tile
{
    public GridTile() : this(Guid.Empty, string.Empty)
    {
    }

    public GridTile(Guid id, string name) : base(id, TileDiscriminator.GridTile, name)
    {
        Tiles = new List<Tile>();
        TableMode = false;
    }

    public IList<Tile> Tiles { get; set; }

    public bool TableMode { get; set; }
}
