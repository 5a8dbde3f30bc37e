using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Substring filter request; StringValue may be null.
/// </summary>
public class StringContainsFilterRequest : FilterRequest
{
    public string? StringValue { get; }
}
