namespace beldaLor.Shared;

/// <summary>
/// Thrown when a requested item does not exist; HttpErrorResponseActionFilter answers it with
/// 404 Not Found and the message, shown to the user.
/// </summary>
public class NotFoundException : Exception
{
    public NotFoundException(string message) : base(message)
    {
    }
}
