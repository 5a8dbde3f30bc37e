/*
 * Tile sized 1200 by 60 whose grid defaults to 25 rows by 250 columns. Absolute color limits,
 * color gradient, events and cross profile all start switched off.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class HeatmapTile : Tile
{
    public HeatmapTile() : this(Guid.Empty, string.Empty)
    {
    }

    public HeatmapTile(Guid id, string name) : base(id, TileDiscriminator.HeatmapTile, name)
    {
        W = 1200;
        H = 60;
        AbsoluteColorLimits = false;
        ColorGradient = false;
        UseEvents = false;
        CrossProfile = false;
        RowNumber = 25;
        ColumnNumber = 250;
    }

    public bool AbsoluteColorLimits { get; set; }

    public bool ColorGradient { get; set; }

    public bool UseEvents { get; set; }

    public int RowNumber { get; set; }

    public int ColumnNumber { get; set; }

    public bool CrossProfile { get; set; }
}
