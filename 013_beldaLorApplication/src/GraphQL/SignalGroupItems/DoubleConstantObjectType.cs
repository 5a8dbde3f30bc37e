/*
 * Binds the DoubleConstant entity as a GraphQL object type through SignalObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DoubleConstantObjectType : SignalObjectType<DoubleConstant>
{
    public DoubleConstantObjectType()
    {
    }
}
