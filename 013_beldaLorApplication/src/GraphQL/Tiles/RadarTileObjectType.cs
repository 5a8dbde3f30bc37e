/*
 * RadarTile's GraphQL object type, all configuration inherited from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class RadarTileObjectType : TileObjectType<RadarTile>
    {
        public RadarTileObjectType()
        {
        }
    }
}
