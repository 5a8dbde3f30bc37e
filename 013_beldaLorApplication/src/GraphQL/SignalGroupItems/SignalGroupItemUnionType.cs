/*
 * GraphQL union type for signal group items, with no configuration of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class SignalGroupItemUnionType : UnionType
{
}
