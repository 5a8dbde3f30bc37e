/*
 * Declares CompositFilterResolver as a sealed class with no members of its own.
 */
using HotChocolate.Language;
using HotChocolate.Resolvers;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class CompositFilterResolver
{
}
