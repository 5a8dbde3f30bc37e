/*
 * TableTile's GraphQL object type, inheriting everything from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class TableTileObjectType : TileObjectType<TableTile>
    {
        public TableTileObjectType()
        {
        }
    }
}
