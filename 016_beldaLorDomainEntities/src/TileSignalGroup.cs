/*
 * Join entity attaching a SignalGroup to a Tile and ordered by Position. The constructor always
 * sets Position to 0, so any other order must be set after construction.
 */
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities;

public sealed class TileSignalGroup : Entity
{
    public TileSignalGroup() : this(Guid.Empty, Guid.Empty, Guid.Empty)
    {
    }

    public TileSignalGroup(Guid id, Guid tileId, Guid signalGroupId) : base(id)
    {
        TileId = tileId;
        SignalGroupId = signalGroupId;
        Position = 0;
    }

    public Guid TileId { get; set; }

    public Tile? Tile { get; set; }

    public Guid SignalGroupId { get; set; }

    public SignalGroup? SignalGroup { get; set; }

    public int Position { get; set; }
}
