/*
 * Radar tile input whose one addition is an array of aggregation types, mapped to RadarTile by
 * AutoMapper.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class RadarTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<RadarTileRequest, beldaLor.Domain.Entities.Tiles.RadarTile>();

    /// <summary>
    /// The array may arrive null or empty; this class does not check it.
    /// </summary>
    public AggregationType[] AggregationTypes { get; set; }
}

public sealed class RadarTileRequestInputObjectType : TileRequestInputObjectType<RadarTileRequest>
{
    public RadarTileRequestInputObjectType()
    {
    }
}
