/*
 * Adds the fields inferred from TileDatasourceMutation to an existing GraphQL object type.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileDatasources;

public sealed class
    TileDatasourceMutationObjectType : ObjectTypeExtension<TileDatasourceMutation>
{
}
