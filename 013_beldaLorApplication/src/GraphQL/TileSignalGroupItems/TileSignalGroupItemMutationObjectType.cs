/*
 * Adds the fields inferred from TileSignalGroupItemMutation to an existing GraphQL object type.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemMutationObjectType
    : ObjectTypeExtension<TileSignalGroupItemMutation>
{
}
