/*
 * Exposes EntityRequestUnion to GraphQL as an input type whose fields are inferred from its
 * properties.
 */
using beldaLor.Application.GraphQL.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL;

public sealed class EntityRequestUnionInputObjectType : InputObjectType<EntityRequestUnion>
{
}
