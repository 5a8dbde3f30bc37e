/*
 * Heatmap tile input that adds column and row numbers and four switches to TileRequest, mapped by
 * name to HeatmapTile.
 */
namespace beldaLor.Application.GraphQL.Tiles;

public class HeatmapTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<HeatmapTileRequest, beldaLor.Domain.Entities.Tiles.HeatmapTile>();

    /// <summary>
    /// ColumnNumber and RowNumber accept any int here, zero or negative included, since nothing in
    /// this class checks them.
    /// </summary>
    public int ColumnNumber { get; set; }
    public bool ColorGradient { get; set; }
    public bool CrossProfile { get; set; }
    public bool AbsoluteColorLimits { get; set; }
    public bool UseEvents { get; set; }
    public int RowNumber { get; set; }
}

public sealed class HeatmapTileRequestInputObjectType : TileRequestInputObjectType<HeatmapTileRequest>
{
    public HeatmapTileRequestInputObjectType()
    {
    }
}
