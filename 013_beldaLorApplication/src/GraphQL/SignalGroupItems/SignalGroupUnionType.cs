/*
 * GraphQL union type for signal groups, with no configuration of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class SignalGroupUnionType : UnionType
{
}
