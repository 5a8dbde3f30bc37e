namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Grid tile input. TableMode is its only own option.
/// </summary>
public class GridTileRequest : TileRequest
{
    public bool TableMode { get; }
}

public sealed class GridTileRequestInputObjectType : TileRequestInputObjectType<GridTileRequest>
{
    public GridTileRequestInputObjectType()
    {
    }
}
