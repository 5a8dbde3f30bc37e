/*
 * A GraphQL union type whose constructor adds no configuration.
 */
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed class TileUnionType : HotChocolate.Types.UnionType
{
    public TileUnionType()
    {
    }
}
