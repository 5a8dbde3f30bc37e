namespace beldaLor.Application.GraphQL;

/// <summary>
/// Error a resolver raises with its own code; the exception filter hands code and message to the
/// client as a GraphQL error.
/// </summary>
public sealed class DavisException : Exception
{
    public DavisException(string code, string message)
        : base(message)
    {
        Code = code;
    }

    public string Code { get; }
}
