namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Resolver holder for filters; it currently declares no members.
/// </summary>
public sealed class FilterResolver
{
}
