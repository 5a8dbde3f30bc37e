/*
 * Concrete ManagedTileSignalGroupItem tagged SelectedTileSignalGroupItem that adds no members. It
 * passes the tile, item and four axis ids straight to the base, and its parameterless constructor
 * uses empty Guids for all of them.
 */
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public sealed class SelectedTileSignalGroupItem : ManagedTileSignalGroupItem
{
    public SelectedTileSignalGroupItem() : this(Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public SelectedTileSignalGroupItem(
        Guid id,
        Guid tileId,
        Guid signalGroupItemId,
        Guid xAxisId,
        Guid yAxisId,
        Guid zAxisId,
        Guid colorAxisId) : base(id, TileSignalGroupItemDiscriminator.SelectedTileSignalGroupItem, tileId, signalGroupItemId, xAxisId, yAxisId, zAxisId, colorAxisId)
    {
    }
}
