/*
 * Tile sized 400 by 60 that defaults to Last aggregation, Left alignment and 2 decimal places.
 * Alongside the single AggregationType it has an AggregationTypes array that starts empty.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class ValueTile : Tile
{
    public ValueTile() : this(Guid.Empty, string.Empty)
    {
    }

    public ValueTile(Guid id, string name) : base(id, TileDiscriminator.ValueTile, name)
    {
        W = 400;
        H = 60;
        AggregationType = AggregationType.Last;
        AggregationTypes = Array.Empty<AggregationType>();
        Alignment = Alignment.Left;
        DecimalPlaces = 2;
    }

    public AggregationType AggregationType { get; set; }

    public AggregationType[] AggregationTypes { get; set; }

    public Alignment Alignment { get; set; }

    public int DecimalPlaces { get; set; }
}
