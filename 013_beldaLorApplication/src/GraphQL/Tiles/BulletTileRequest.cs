namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Bullet tile input with a single option of its own, added to the shared tile fields.
/// </summary>
public class BulletTileRequest : TileRequest
{
    public bool ShowLastValue { get; }
}

public sealed class BulletTileRequestInputObjectType : TileRequestInputObjectType<BulletTileRequest>
{
    public BulletTileRequestInputObjectType()
    {
    }
}
