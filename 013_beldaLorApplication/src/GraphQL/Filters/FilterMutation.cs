using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Mutation holder for filters; it currently declares no members.
/// </summary>
public sealed class FilterMutation
{
}
