/*
 * HeatmapTile's GraphQL object type; all configuration comes from TileObjectType.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class HeatmapTileObjectType : TileObjectType<HeatmapTile>
    {
        public HeatmapTileObjectType()
        {
        }
    }
}
