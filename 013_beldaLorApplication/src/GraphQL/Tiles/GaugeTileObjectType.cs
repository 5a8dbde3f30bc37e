/*
 * GaugeTile's GraphQL object type, wholly inherited from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class GaugeTileObjectType : TileObjectType<GaugeTile>
    {
        public GaugeTileObjectType()
        {
        }
    }
}
