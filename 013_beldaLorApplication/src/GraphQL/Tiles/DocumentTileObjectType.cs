/*
 * DocumentTile's GraphQL object type; all of its configuration is inherited.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class DocumentTileObjectType : TileObjectType<DocumentTile>
    {
        public DocumentTileObjectType()
        {
        }
    }
}
