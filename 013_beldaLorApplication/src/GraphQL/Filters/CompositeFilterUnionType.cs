/*
 * Declares a GraphQL union type for composite filters with no Configure override.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class CompositeFilterUnionType : UnionType
{
}
