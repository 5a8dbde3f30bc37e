/*
 * Tile item tagged VirtualTileSignalGroupItem with no members of its own; only the discriminator
 * separates it from the other TileSignalGroupItem kinds.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public sealed class VirtualTileSignalGroupItem : TileSignalGroupItem
{
    public VirtualTileSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public VirtualTileSignalGroupItem(Guid id, Guid tileId, Guid signalGroupItemId) : base(id, TileSignalGroupItemDiscriminator.VirtualTileSignalGroupItem, tileId, signalGroupItemId)
    {
    }
}
