namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Scatter tile input. ShowLines is its only own option.
/// </summary>
public class ScatterTileRequest : TileRequest
{
    public bool ShowLines { get; }
}

public sealed class ScatterTileRequestInputObjectType : TileRequestInputObjectType<ScatterTileRequest>
{
    public ScatterTileRequestInputObjectType()
    {
    }
}
