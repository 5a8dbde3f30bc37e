/*
 * BulletTile's GraphQL object type, configured wholly by TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class BulletTileObjectType : TileObjectType<BulletTile>
    {
        public BulletTileObjectType()
        {
        }
    }
}
