using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Bar options on top of the shared tile fields.
/// </summary>
public class BarTileRequest : TileRequest
{
    /// <summary>
    /// The View aggregation and grouping are separate values from AggregationType and TimeGrouping
    /// below. Setting one pair does not change the other.
    /// </summary>
    public AggregationType ViewAggregationType { get; }
    public TimeGrouping ViewTimeGrouping { get; }

    public bool ShowOthersCategory { get; }
    public bool PercentageMode { get; }
    public bool StackedMode { get; }
    public bool DisplayDifference { get; }

    /// <summary>
    /// Caps how many categories are shown.
    /// </summary>
    public int CategoryLimit { get; }
    public TimeGrouping TimeGrouping { get; }
    public AggregationType AggregationType { get; }
    public SortMode SortMode { get; }
}

public sealed class BarTileRequestInputObjectType : TileRequestInputObjectType<BarTileRequest>
{
    public BarTileRequestInputObjectType()
    {
    }
}
