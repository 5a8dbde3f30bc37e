using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    /// <summary>
    /// Resolver for tiles: the create, update and delete steps of EntityResolver.
    /// </summary>
    public sealed class TileResolver : EntityResolver
    {
        public TileResolver(beldaLor.Infrastructure.BeldaLorDbContext davisDbContext, AutoMapper.IMapper mapper)
            : base(davisDbContext, mapper)
        {
        }
    }
}
