/*
 * Abstract base of every tile kind. It stores a discriminator for the concrete type, a name, a
 * layout box X, Y, W, H, and optional links to a datasource, a dashboard and a parent GridTile.
 * Its lists tie it to axes, filters, cursors and signal group items. It also links signal groups
 * and datasources through the TileSignalGroup and TileDatasource join entities.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Domain.Entities.Tiles;

public abstract class Tile : Entity
{
    /// <summary>
    /// The defaults are origin 0,0 and size 600 by 60, which most subclasses overwrite after this
    /// base constructor runs. Every list starts empty, so callers can add to it without null
    /// checks.
    /// </summary>
    public Tile(Guid id, TileDiscriminator tileDiscriminator, string name) : base(id)
    {
        TileDiscriminator = tileDiscriminator;
        Name = name;
        X = 0;
        Y = 0;
        W = 600;
        H = 60;
        ViewMode = ViewMode.Appended;
        ShowLegendOnDashboard = true;
        ShowInSequentialOrder = false;
        FillGaps = true;
        Axes = new List<Axis>();
        Filters = new List<Filter>();
        TileSignalGroups = new List<TileSignalGroup>();
        TileDatasources = new List<TileDatasource>();
        Cursors = new List<string>();
        TileSignalGroupItems = new List<TileSignalGroupItem>();
    }

    public TileDiscriminator TileDiscriminator { get; set; }

    public string Name { get; set; }

    public int X { get; set; }

    public int Y { get; set; }

    public int W { get; set; }

    public int H { get; set; }

    public Guid? DatasourceId { get; set; }

    public Datasource? Datasource { get; set; }

    public Guid? DashboardId { get; set; }

    public Dashboard? Dashboard { get; set; }

    public Guid? GridTileId { get; set; }

    public GridTile? GridTile { get; set; }

    public ViewMode ViewMode { get; set; }

    public int CursorLimit { get; set; }

    public bool ShowLegendOnDashboard { get; set; }

    public bool ShowInSequentialOrder { get; set; }

    public string? ReferenceCursor { get; set; }

    public bool FillGaps { get; set; }

    public IList<string> Cursors { get; set; }

    public IList<Filter> Filters { get; set; }

    public IList<Axis> Axes { get; set; }

    public IList<TileSignalGroupItem> TileSignalGroupItems { get; set; }

    public IList<TileSignalGroup> TileSignalGroups { get; set; }

    public IList<TileDatasource> TileDatasources { get; set; }
}
