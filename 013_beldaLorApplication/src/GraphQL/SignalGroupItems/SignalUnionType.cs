/*
 * GraphQL union type for signals, with no configuration of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;


public sealed class SignalUnionType : UnionType
{
}
