namespace beldaLor.Application.Services.Handler;

/// <summary>
/// Exceptions of invalid tokens.
/// </summary>
/// <param name="message">The error message.</param>
/// <param name="fatalApplicationError">Specifies if the exception should be treated as a fatal application error.</param>
public class HandlerTokenException : HandlerCommandSyntaxErrorException
{
	/// <summary>
	/// Non-fatal by default; pass true when the token error must be treated as fatal.
	/// </summary>
	public HandlerTokenException(string message, bool fatalApplicationError = false)
		: base(message, fatalApplicationError) { }
}
