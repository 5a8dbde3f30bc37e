/*
 * Sealed class with no members, no dependencies and no base type of its own.
 */
using HotChocolate.Resolvers;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class SignalGroupResolver
{
}
