using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Pie tile input. It has the same category limit and sort options as the bar tile, but no time
/// grouping.
/// </summary>
public class PieTileRequest : TileRequest
{
    public int CategoryLimit { get; }
    public bool ShowOthersCategory { get; }
    public AggregationType AggregationType { get; }
    public SortMode SortMode { get; }
}

public sealed class PieTileRequestInputObjectType : TileRequestInputObjectType<PieTileRequest>
{
    public PieTileRequestInputObjectType()
    {
    }
}
