/*
 * Tile item tagged CategoryTileSignalGroupItem that binds a signal group item to a tile and to one
 * X axis. XAxisPosition starts at 0, and XAxis stays null until it is assigned.
 */
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public sealed class CategoryTileSignalGroupItem : TileSignalGroupItem
{
    public CategoryTileSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public CategoryTileSignalGroupItem(Guid id, Guid tileId, Guid signalGroupItemId, Guid xAxisId) : base(id, TileSignalGroupItemDiscriminator.CategoryTileSignalGroupItem, tileId, signalGroupItemId)
    {
        XAxisId = xAxisId;
        XAxisPosition = 0;
    }

    public Guid XAxisId { get; set; }

    public int XAxisPosition { get; set; }

    public XAxis? XAxis { get; set; }
}
