/*
 * Gauge tile input that adds AbsoluteRanges, ShowPointer and an AggregationType to TileRequest. It
 * is mapped by name to GaugeTile and exposed through GaugeTileRequestInputObjectType.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class GaugeTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<GaugeTileRequest, beldaLor.Domain.Entities.Tiles.GaugeTile>();

    public bool AbsoluteRanges { get; set; }
    public bool ShowPointer { get; set; }
    public AggregationType AggregationType { get; set; }
}

public sealed class GaugeTileRequestInputObjectType : TileRequestInputObjectType<GaugeTileRequest>
{
    public GaugeTileRequestInputObjectType()
    {
    }
}
