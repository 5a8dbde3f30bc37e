/*
 * Immutable error that pairs a GraphQlErrorCode with a message, both fixed at construction.
 */
namespace beldaLor.Application.GraphQL;

public sealed partial class GraphQlError
{
    /// <summary>
    /// One shared instance coded UnknownError, returned to every reader of this static field.
    /// </summary>
    public static GraphQlError Default = new(GraphQlErrorCode.UnknownError, string.Empty);

    public GraphQlError(GraphQlErrorCode graphQlErrorCode, string message)
    {
        GraphQlErrorCode = graphQlErrorCode;
        Message = message;
    }

    public GraphQlErrorCode GraphQlErrorCode { get; }

    public string Message { get; }
}
