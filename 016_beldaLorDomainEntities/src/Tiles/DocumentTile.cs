/*
 * Tile sized 4 by 6, unlike the hundreds-scale sizes set by the other tile types, with an
 * ArrangementMode setting.
 */
namespace beldaLor.Domain.Entities.Tiles;

public class DocumentTile : Tile
{
    public DocumentTile() : this(Guid.Empty, string.Empty)
    {
    }

    public DocumentTile(Guid id, string name) : base(id, TileDiscriminator.DocumentTile, name)
    {
        W = 4;
        H = 6;
    }

    public ArrangementMode ArrangementMode {get;set;}
}
