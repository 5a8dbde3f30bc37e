using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Histogram tile input. BinValue is read together with BinMode.
/// </summary>
public class HistogramTileRequest : TileRequest
{
    public BinMode BinMode { get; }
    public double BinValue { get; }

    public bool PercentageMode { get; }
}

public sealed class HistogramTileRequestInputObjectType : TileRequestInputObjectType<HistogramTileRequest>
{
    public HistogramTileRequestInputObjectType()
    {
    }
}
