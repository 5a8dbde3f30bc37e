namespace beldaLor.Shared;

/// <summary>
/// Thrown when a request cannot be served as sent; HttpErrorResponseActionFilter answers it with
/// 400 Bad Request and the message, shown to the user.
/// </summary>
public class BadRequestException : Exception
{
    public BadRequestException(string message) : base(message)
    {
    }
}
