using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Value tile input. It has both a single AggregationType and an AggregationTypes array.
/// </summary>
public class ValueTileRequest : TileRequest
{
    /// <summary>
    /// DecimalPlaces is a plain int, with no bounds checked in this type.
    /// </summary>
    public int DecimalPlaces { get; }
    public AggregationType[] AggregationTypes { get; }
    public AggregationType AggregationType { get; }
    public Alignment Alignment { get; }
}

public sealed class ValueTileRequestInputObjectType : TileRequestInputObjectType<ValueTileRequest>
{
    public ValueTileRequestInputObjectType()
    {
    }
}
