/*
 * Extends the existing GraphQL type bound to EntityMutation instead of declaring a new object
 * type.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class EntityMutationObjectType : ObjectTypeExtension<EntityMutation>
{
    public EntityMutationObjectType()
    {
    }
}
