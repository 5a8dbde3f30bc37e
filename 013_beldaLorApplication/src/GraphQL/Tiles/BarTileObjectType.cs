/*
 * BarTile's GraphQL object type; everything comes from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class BarTileObjectType : TileObjectType<BarTile>
    {
        public BarTileObjectType()
        {
        }
    }
}
