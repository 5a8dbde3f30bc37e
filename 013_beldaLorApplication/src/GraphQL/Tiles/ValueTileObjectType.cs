/*
 * ValueTile's GraphQL object type, configured wholly by TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class ValueTileObjectType : TileObjectType<ValueTile>
    {
        public ValueTileObjectType()
        {
        }
    }
}
