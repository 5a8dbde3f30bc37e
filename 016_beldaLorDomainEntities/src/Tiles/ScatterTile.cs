/*
 * Tile sized 400 by 60 with a ShowLines flag that starts false.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class ScatterTile : Tile
{
    public ScatterTile() : this(Guid.Empty, string.Empty)
    {
    }

    public ScatterTile(Guid id, string name) : base(id, TileDiscriminator.ScatterTile, name)
    {
        W = 400;
        H = 60;
        ShowLines = false;
    }

    public bool ShowLines { get; set; }
}
