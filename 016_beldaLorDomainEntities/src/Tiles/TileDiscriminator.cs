/*
 * Names the thirteen tile kinds, from BarTile to DocumentTile; BarTile is the zero default.
 */
namespace beldaLor.Domain.Entities.Tiles
{
    public enum TileDiscriminator
    {
        BarTile,
        BulletTile,
        GaugeTile,
        GridTile,
        HeatmapTile,
        HistogramTile,
        PieTile,
        LineTile,
        ScatterTile,
        TableTile,
        ValueTile,
        RadarTile,
        DocumentTile,
    }
}
