using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Gauge tile input. It adds range mode, pointer visibility and one aggregation type to the shared
/// tile fields.
/// </summary>
public class GaugeTileRequest : TileRequest
{
    public bool AbsoluteRanges { get; }
    public bool ShowPointer { get; }
    public AggregationType AggregationType { get; }
}

public sealed class GaugeTileRequestInputObjectType : TileRequestInputObjectType<GaugeTileRequest>
{
    public GaugeTileRequestInputObjectType()
    {
    }
}
