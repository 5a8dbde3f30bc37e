using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles
{
    /// <summary>
    /// Represents the base GraphQL object type for <see cref="Tile"/> entities.
    /// </summary>
    /// <typeparam name="TTile">The queried tile type.</typeparam>
    public abstract class TileObjectType<TTile> : EntityObjectType<TTile>
        where TTile : Tile
    {
    }
}
