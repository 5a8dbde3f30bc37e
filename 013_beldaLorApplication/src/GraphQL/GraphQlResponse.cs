namespace beldaLor.Application.GraphQL;

/// <summary>
/// Base for all responses; GraphQlErrors is nullable and can be absent when there are no errors.
/// </summary>
public class GraphQlResponse
{
    public Guid Guid { get; }

    public IEnumerable<GraphQlError>? GraphQlErrors { get; }
}
