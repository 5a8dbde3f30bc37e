using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// String equality filter request; StringValue may be null.
/// </summary>
public class StringEqFilterRequest : FilterRequest
{
    public string? StringValue { get; }
}
