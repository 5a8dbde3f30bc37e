namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Heatmap tile input. ColumnNumber and RowNumber are plain ints with no range check in this type.
/// </summary>
public class HeatmapTileRequest : TileRequest
{
    public int ColumnNumber { get; }
    public bool ColorGradient { get; }
    public bool CrossProfile { get; }
    public bool AbsoluteColorLimits { get; }
    public bool UseEvents { get; }
    public int RowNumber { get; }
}

public sealed class HeatmapTileRequestInputObjectType : TileRequestInputObjectType<HeatmapTileRequest>
{
    public HeatmapTileRequestInputObjectType()
    {
    }
}
