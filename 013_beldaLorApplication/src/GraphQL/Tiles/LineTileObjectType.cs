/*
 * LineTile's GraphQL object type, inheriting all configuration from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class LineTileObjectType : TileObjectType<LineTile>
    {
        public LineTileObjectType()
        {
        }
    }
}
