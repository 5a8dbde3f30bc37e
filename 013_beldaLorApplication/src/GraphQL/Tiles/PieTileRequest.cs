/*
 * Pie tile input that adds a category limit, an others switch, an aggregation and a sort mode to
 * TileRequest. It is mapped by name to PieTile and exposed through PieTileRequestInputObjectType.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class PieTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<PieTileRequest, beldaLor.Domain.Entities.Tiles.PieTile>();

    public int CategoryLimit { get; set; }
    public bool ShowOthersCategory { get; set; }
    public AggregationType AggregationType { get; set; }
    public SortMode SortMode { get; set; }
}

public sealed class PieTileRequestInputObjectType : TileRequestInputObjectType<PieTileRequest>
{
    public PieTileRequestInputObjectType()
    {
    }
}
