namespace beldaLor.Application.GraphQL;

/// <summary>
/// Base for all responses; GraphQlErrors is nullable and can be absent when there are no errors.
/// </summary>
public class GraphQlResponse
{
    public GraphQlResponse(GraphQlResponseSeverity severity = GraphQlResponseSeverity.Success)
    {
        Guid = Guid.NewGuid();
        Severity = severity;
    }

    public Guid Guid { get; }

    public GraphQlResponseSeverity Severity { get; }

    public IEnumerable<GraphQlError>? GraphQlErrors { get; }

    /// <summary>
    /// A response that carries only the outcome of an operation.
    /// </summary>
    public static GraphQlResponse Of(GraphQlResponseSeverity severity) => new(severity);
}
