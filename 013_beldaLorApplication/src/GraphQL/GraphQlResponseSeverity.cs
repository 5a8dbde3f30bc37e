namespace beldaLor.Application.GraphQL;

/// <summary>
/// Outcome of an operation that returns a GraphQlResponse.
/// </summary>
public enum GraphQlResponseSeverity
{
    Success,
    Fail,
}
