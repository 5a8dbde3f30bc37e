/*
 * Base request for tile signal group items, holding the tile, signal group item, position and
 * deprecated flag that derived requests share.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using System;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class TileSignalGroupItemRequest : EntityRequest
{
    public Guid TileId { get; }
        
    public bool Deprecated { get; }
        
    public Guid SignalGroupItemId { get; }
        
    public int Position { get; }

    /// <summary>
    /// Writes these four fields onto the given entity in place and returns it; the derived Update
    /// methods call this first.
    /// </summary>
    protected TileSignalGroupItem Update(TileSignalGroupItem tileSignalGroupItem)
    {
        tileSignalGroupItem.TileId = TileId;
        tileSignalGroupItem.Deprecated = Deprecated;
        tileSignalGroupItem.SignalGroupItemId = SignalGroupItemId;
        tileSignalGroupItem.Position = Position;
        return tileSignalGroupItem;
    }
}
