/*
 * Bullet tile input that adds ShowLastValue to TileRequest, is mapped by name to BulletTile and is
 * exposed through BulletTileRequestInputObjectType.
 */
namespace beldaLor.Application.GraphQL.Tiles;

public class BulletTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<BulletTileRequest, beldaLor.Domain.Entities.Tiles.BulletTile>();

    public bool ShowLastValue { get; set; }
}

public sealed class BulletTileRequestInputObjectType : TileRequestInputObjectType<BulletTileRequest>
{
    public BulletTileRequestInputObjectType()
    {
    }
}
