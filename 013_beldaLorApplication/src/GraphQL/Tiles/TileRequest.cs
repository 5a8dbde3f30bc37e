using System;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.qualelia.GraphQL;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Fields shared by every tile input. Kind-specific requests add only their own options.
/// </summary>
public abstract class TileRequest : EntityRequest
{
    public bool ShowLegendOnDashboard { get; }
    /// <summary>
    /// X, Y, W and H are grid position and size as ints, with no range check in this type.
    /// </summary>
    public int X { get; }
    public int W { get; }
    /// <summary>
    /// The nullable ids let a request leave dashboard, grid tile or datasource unset.
    /// </summary>
    public Guid? DashboardId { get; }
    public string Name { get; }
    public ViewMode ViewMode { get; }
    public string ReferenceCursor { get; }
    public int CursorLimit { get; }
    public bool ShowInSequentialOrder { get; }
    public bool FillGaps { get; }
    public Guid? GridTileId { get; }
    public int Y { get; }
    public int H { get; }
    public Guid? DatasourceId { get; }
}
