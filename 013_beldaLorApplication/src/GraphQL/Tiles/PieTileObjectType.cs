/*
 * PieTile's GraphQL object type, configured wholly by TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class PieTileObjectType : TileObjectType<PieTile>
    {
        public PieTileObjectType()
        {
        }
    }
}
