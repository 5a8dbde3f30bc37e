/*
 * Shared request shape for managed tile signal group items: the X, Y, Z and color axis identifiers
 * and positions, color, decimal places, aggregation, dash and ident styles, and visibility. Update
 * copies all of these onto an existing entity once the base request has written the tile, signal
 * group item, position and deprecated fields. The Reference and Selected requests call Update and
 * then return their own typed entity.
 */
using System;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class ManagedTileSignalGroupItemRequest : TileSignalGroupItemRequest
{
    public int XAxisPosition { get; set; }

    public int YAxisPosition { get; set; }

    public int ZAxisPosition { get; set; }

    public int ColorAxisPosition { get; set; }

    public bool ConditionalColoring { get; set; }

    public IdentStyle IdentStyle { get; }

    public Guid XAxisId { get; }

    public double? DecimalPlaces { get; set; }
        
    public AggregationType? AggregationType { get; set; }
        
    public Guid YAxisId { get; }

    public Guid? ColorId { get; set; }

    public Guid? ColorSignalGroupItemId { get; set; }

    public Guid ColorAxisId { get; }

    public Guid ZAxisId { get; }

    public DashStyle DashStyle { get; }

    public bool Hidden { get; }

    /// <summary>
    /// Changes the instance passed in and returns that same instance, so the caller's reference
    /// already holds the result. Every field is overwritten, nullable ones included: a request with
    /// ColorId or AggregationType left null clears that value on the entity rather than keeping the
    /// old one. A null argument fails at once, because the base call writes to it first.
    /// </summary>
    protected ManagedTileSignalGroupItem Update(ManagedTileSignalGroupItem managedTileSignalGroupItem)
    {
        // Without this call TileId, Deprecated, SignalGroupItemId and Position would keep their
        // old values on the entity.
        base.Update(managedTileSignalGroupItem);
        managedTileSignalGroupItem.XAxisId = XAxisId;
        managedTileSignalGroupItem.XAxisPosition = XAxisPosition;
        managedTileSignalGroupItem.YAxisId = YAxisId;
        managedTileSignalGroupItem.YAxisPosition = YAxisPosition;
        managedTileSignalGroupItem.ZAxisId = ZAxisId;
        managedTileSignalGroupItem.ZAxisPosition = ZAxisPosition;
        managedTileSignalGroupItem.ColorAxisId = ColorAxisId;
        managedTileSignalGroupItem.ColorAxisPosition = ColorAxisPosition;
        managedTileSignalGroupItem.Hidden = Hidden;
        managedTileSignalGroupItem.ColorId = ColorId;
        managedTileSignalGroupItem.DecimalPlaces = DecimalPlaces;
        managedTileSignalGroupItem.AggregationType = AggregationType;
        managedTileSignalGroupItem.DashStyle = DashStyle;
        managedTileSignalGroupItem.IdentStyle = IdentStyle;
        managedTileSignalGroupItem.ColorSignalGroupItemId = ColorSignalGroupItemId;
        managedTileSignalGroupItem.ConditionalColoring = ConditionalColoring;
        return managedTileSignalGroupItem;
    }
}
