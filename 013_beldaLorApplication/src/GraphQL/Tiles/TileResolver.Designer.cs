using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    public sealed class TileResolver
    {
        public TileResolver()
        {
        }
    }
}
