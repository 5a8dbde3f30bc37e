/*
 * Bar tile input: bar settings added to TileRequest, mapped to BarTile by the AutoMapper map that
 * ConfigureMapping registers, and exposed to GraphQL by BarTileRequestInputObjectType.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class BarTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<BarTileRequest, beldaLor.Domain.Entities.Tiles.BarTile>();

    /// <summary>
    /// These view settings are separate members from TimeGrouping and AggregationType below, and
    /// name matching maps each one on its own.
    /// </summary>
    public AggregationType ViewAggregationType { get; set; }
    public TimeGrouping ViewTimeGrouping { get; set; }

    public bool ShowOthersCategory { get; set; }
    public bool PercentageMode { get; set; }
    public bool StackedMode { get; set; }
    public bool DisplayDifference { get; set; }

    public int CategoryLimit { get; set; }
    public TimeGrouping TimeGrouping { get; set; }
    public AggregationType AggregationType { get; set; }
    public SortMode SortMode { get; set; }
}

public sealed class BarTileRequestInputObjectType : TileRequestInputObjectType<BarTileRequest>
{
    public BarTileRequestInputObjectType()
    {
    }
}
