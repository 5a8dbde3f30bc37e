/*
 * Value tile input that adds decimal places, an alignment, one AggregationType and an
 * AggregationTypes array to TileRequest. It is mapped by name to ValueTile and exposed through
 * ValueTileRequestInputObjectType.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class ValueTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<ValueTileRequest, beldaLor.Domain.Entities.Tiles.ValueTile>();

    public int DecimalPlaces { get; set; }
    public AggregationType[] AggregationTypes { get; set; }
    public AggregationType AggregationType { get; set; }
    public Alignment Alignment { get; set; }
}

public sealed class ValueTileRequestInputObjectType : TileRequestInputObjectType<ValueTileRequest>
{
    public ValueTileRequestInputObjectType()
    {
    }
}
