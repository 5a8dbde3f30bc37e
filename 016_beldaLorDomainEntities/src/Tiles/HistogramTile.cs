/*
 * Tile sized 1200 by 60 whose bins default to Count mode with a BinValue of 10, and whose
 * percentage mode starts off.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class HistogramTile : Tile
{
    public HistogramTile() : this(Guid.Empty, string.Empty)
    {
    }

    public HistogramTile(Guid id, string name) : base(id, TileDiscriminator.HistogramTile, name)
    {
        W = 1200;
        H = 60;
        BinMode = BinMode.Count;
        BinValue = 10;
        PercentageMode = false;
    }

    public BinMode BinMode { get; set; }

    public double BinValue { get; set; }

    public bool PercentageMode { get; set; }
}
