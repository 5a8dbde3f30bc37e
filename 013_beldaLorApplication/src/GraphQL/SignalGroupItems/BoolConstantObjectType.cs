/*
 * Binds the BoolConstant entity as a GraphQL object type through SignalObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class BoolConstantObjectType : SignalObjectType<BoolConstant>
{
    public BoolConstantObjectType()
    {
    }
}
