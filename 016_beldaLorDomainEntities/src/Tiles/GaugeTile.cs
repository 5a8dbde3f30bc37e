/*
 * Tile sized 400 by 60 that adds an aggregation type and the AbsoluteRanges and ShowPointer flags,
 * all left at their default values.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class GaugeTile : Tile
{
    public GaugeTile() : this(Guid.Empty, string.Empty)
    {
    }

    public GaugeTile(Guid id, string name) : base(id, TileDiscriminator.GaugeTile, name)
    {
        W = 400;
        H = 60;
    }

    public AggregationType AggregationType { get; set; }

    public bool AbsoluteRanges { get; set; }

    public bool ShowPointer { get; set; }
}
