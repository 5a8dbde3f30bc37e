namespace beldaLor.Application.Services.Handler;

/// <summary>
/// Exceptions of types that can not be found.
/// </summary>
/// <param name="message">The error message.</param>
/// <param name="fatalApplicationError">Specifies if the exception should be treated as a fatal application error.</param>
public class TypeNotFoundException : HandlerCommandSyntaxErrorException
{
	/// <summary>
	/// Thrown for types that cannot be found; it is non-fatal unless the caller passes true.
	/// </summary>
	public TypeNotFoundException(string message, bool fatalApplicationError = false)
		: base(message, fatalApplicationError) { }
}
