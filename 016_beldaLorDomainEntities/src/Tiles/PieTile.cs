/*
 * Tile sized 800 by 120 with an aggregation type, a sort mode, a category limit and an
 * others-category flag, all left at their defaults.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class PieTile : Tile
{
    public PieTile() : this(Guid.Empty, string.Empty)
    {
    }

    public PieTile(Guid id, string name) : base(id, TileDiscriminator.PieTile, name)
    {
        W = 800;
        H = 120;
    }

    public AggregationType AggregationType { get; set; }

    public SortMode SortMode { get; set; }

    public int CategoryLimit { get; set; }

    public bool ShowOthersCategory { get; set; }
}
