/*
 * GridTile's GraphQL object type, with no configuration of its own.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class GridTileObjectType : TileObjectType<GridTile>
    {
        public GridTileObjectType()
        {
        }
    }
}
