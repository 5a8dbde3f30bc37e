/*
 * Tile sized 1200 by 120 with one extra ShowLastValue flag, which starts false.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class BulletTile : Tile
{
    public BulletTile() : this(Guid.Empty, string.Empty)
    {
    }

    public BulletTile(Guid id, string name) : base(id, TileDiscriminator.BulletTile, name)
    {
        W = 1200;
        H = 120;
    }

    public bool ShowLastValue { get; set; }
}
