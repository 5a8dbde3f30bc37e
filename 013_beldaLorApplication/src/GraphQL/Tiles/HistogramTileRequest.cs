/*
 * Histogram tile input that adds BinMode, a double BinValue and PercentageMode to TileRequest.
 * ConfigureMapping maps it to HistogramTile by member names, and
 * HistogramTileRequestInputObjectType exposes it.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class HistogramTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<HistogramTileRequest, beldaLor.Domain.Entities.Tiles.HistogramTile>();

    public BinMode BinMode { get; set; }
    public double BinValue { get; set; }

    public bool PercentageMode { get; set; }
}

public sealed class HistogramTileRequestInputObjectType : TileRequestInputObjectType<HistogramTileRequest>
{
    public HistogramTileRequestInputObjectType()
    {
    }
}
