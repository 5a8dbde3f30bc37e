/*
 * Generic base of every per-kind tile input type; it only narrows EntityRequestInputObjectType to
 * TileRequest types.
 */
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Application.GraphQL.Filters;

namespace beldaLor.Application.GraphQL.Tiles;

public abstract class TileRequestInputObjectType<TTileRequest> : EntityRequestInputObjectType<TTileRequest>
    where TTileRequest : TileRequest
{
    protected TileRequestInputObjectType()
    {
    }
}
