/*
 * ScatterTile's GraphQL object type; configuration comes entirely from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class ScatterTileObjectType : TileObjectType<ScatterTile>
    {
        public ScatterTileObjectType()
        {
        }
    }
}
