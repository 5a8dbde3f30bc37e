using HotChocolate.Resolvers;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.Colors;

/// <summary>
/// Resolver holder for color fields.
/// </summary>
public sealed class ColortResolver
{
}
