/*
 * HistogramTile's GraphQL object type, configured entirely by its base class.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class HistogramTileObjectType : TileObjectType<HistogramTile>
    {
        public HistogramTileObjectType()
        {
        }
    }
}
