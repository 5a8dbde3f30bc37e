/*
 * Abstract base for every item that places a SignalGroupItem on a Tile. It stores a discriminator
 * naming the concrete kind, the tile and item ids with nullable navigation properties, a Position
 * starting at 0 and a Deprecated flag starting false.
 */
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public abstract class TileSignalGroupItem : Entity
{
    public TileSignalGroupItem(Guid id, TileSignalGroupItemDiscriminator tileSignalGroupItemDiscriminator, Guid tileId, Guid signalGroupItemId) : base(id)
    {
        TileSignalGroupItemDiscriminator = tileSignalGroupItemDiscriminator;
        TileId = tileId;
        SignalGroupItemId = signalGroupItemId;
        Position = 0;
        Deprecated = false;
    }

    public TileSignalGroupItemDiscriminator TileSignalGroupItemDiscriminator { get; set; }

    public Guid TileId { get; set; }

    public Tile? Tile { get; set; }

    public Guid SignalGroupItemId { get; set; }

    public SignalGroupItem? SignalGroupItem { get; set; }

    public int Position { get; set; }

    public bool Deprecated { get; set; }
}
