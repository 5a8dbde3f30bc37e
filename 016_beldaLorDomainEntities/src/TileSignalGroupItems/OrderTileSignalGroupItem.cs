/*
 * Tile item tagged OrderTileSignalGroupItem that adds only an OrderDirection, which the
 * constructor sets to Asc; it has no axes or styling.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public sealed class OrderTileSignalGroupItem : TileSignalGroupItem
{
    public OrderTileSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public OrderTileSignalGroupItem(Guid id, Guid tileId, Guid signalGroupItemId) : base(id, TileSignalGroupItemDiscriminator.OrderTileSignalGroupItem, tileId, signalGroupItemId)
    {
        OrderDirection = OrderDirection.Asc;
    }

    public OrderDirection OrderDirection { get; set; }
}
