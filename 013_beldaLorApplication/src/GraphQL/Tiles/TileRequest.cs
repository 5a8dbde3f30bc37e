/*
 * Members shared by every tile request on top of EntityRequest, which supplies the Id that updates
 * read; the per-kind requests extend this class.
 */
using System;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles;

public abstract class TileRequest : EntityRequest
{
    public bool ShowLegendOnDashboard { get; set; }
    public int X { get; set; }
    public int W { get; set; }
    /// <summary>
    /// DashboardId, GridTileId and DatasourceId are nullable and may be left unset.
    /// </summary>
    public Guid? DashboardId { get; set; }
    public string Name { get; set; }
    public ViewMode ViewMode { get; set; }
    public string ReferenceCursor { get; set; }
    public int CursorLimit { get; set; }
    public bool ShowInSequentialOrder { get; set; }
    public bool FillGaps { get; set; }
    public Guid? GridTileId { get; set; }
    public int Y { get; set; }
    public int H { get; set; }
    public Guid? DatasourceId { get; set; }
}
