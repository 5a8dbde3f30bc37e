/*
 * Tile sized 1200 by 120 that holds several aggregation types in an array, which starts empty
 * rather than null.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class RadarTile : Tile
{
    public RadarTile() : this(Guid.Empty, string.Empty)
    {
    }

    public RadarTile(Guid id, string name) : base(id, TileDiscriminator.RadarTile, name)
    {
        W = 1200;
        H = 120;
        AggregationTypes = Array.Empty<AggregationType>();
    }

    public AggregationType[] AggregationTypes { get; set; }
}
