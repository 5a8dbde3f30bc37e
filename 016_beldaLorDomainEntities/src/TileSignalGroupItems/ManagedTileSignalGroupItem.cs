/*
 * Abstract base for tile items that draw a signal group item against X, Y, Z and color axes, each
 * referenced by an id, a navigation property and a position. It also carries styling: color,
 * decimal places, aggregation, dash style and ident style. It adds a ConditionalColoring flag, a
 * list of color zones and an optional ColorSignalGroupItem link. ReferenceTileSignalGroupItem and
 * SelectedTileSignalGroupItem derive from it and only fix the discriminator.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Domain.Entities.TileSignalGroupItems;

public abstract class ManagedTileSignalGroupItem : TileSignalGroupItem
{
    /// <summary>
    /// All four axis ids must be given, while every axis position is left at 0.
    /// </summary>
    public ManagedTileSignalGroupItem(
        Guid id,
        TileSignalGroupItemDiscriminator tileSignalGroupItemDiscriminator,
        Guid tileId,
        Guid signalGroupItemId,
        Guid xAxisId,
        Guid yAxisId,
        Guid zAxisId,
        Guid colorAxisId) : base(id, tileSignalGroupItemDiscriminator, tileId, signalGroupItemId)
    {
        XAxisId = xAxisId;
        YAxisId = yAxisId;
        ZAxisId = zAxisId;
        ColorAxisId = colorAxisId;
        Hidden = false;
        // The fully qualified name selects the DashStyle enum rather than this class's DashStyle
        // property of the same name.
        DashStyle = beldaLor.Domain.Entities.DashStyle.Solid;
        IdentStyle = IdentStyle.Value;
        ConditionalColoring = false;
        ManagedTileSignalGroupItemColorZones = new List<ManagedTileSignalGroupItemColorZone>();
    }

    public Guid XAxisId { get; set; }

    public XAxis? XAxis { get; set; }

    public int XAxisPosition { get; set; }

    public Guid YAxisId { get; set; }

    public YAxis? YAxis { get; set; }

    public int YAxisPosition { get; set; }

    public Guid ZAxisId { get; set; }

    public ZAxis? ZAxis { get; set; }

    public int ZAxisPosition { get; set; }

    public Guid ColorAxisId { get; set; }

    public ColorAxis? ColorAxis { get; set; }

    public int ColorAxisPosition { get; set; }

    public bool Hidden { get; set; }

    public Guid? ColorId { get; set; }

    public Color? Color { get; set; }

    public double? DecimalPlaces { get; set; }

    public AggregationType? AggregationType { get; set; }

    public DashStyle? DashStyle { get; set; }

    public IdentStyle IdentStyle { get; set; }

    public IList<ManagedTileSignalGroupItemColorZone> ManagedTileSignalGroupItemColorZones { get; set; }

    public Guid? ColorSignalGroupItemId { get; set; }

    public SignalGroupItem? ColorSignalGroupItem { get; set; }

    public bool ConditionalColoring { get; set; }
}
