namespace beldaLor.Application.Services.Handler;

/// <summary>
/// Exceptions of invalid syntax.
/// </summary>
public class HandlerCommandSyntaxErrorException : Exception
{
	/// <summary>
	/// Set once at construction and read back through FatalApplicationError.
	/// </summary>
	private readonly bool _fatalApplicationError;

	public HandlerCommandSyntaxErrorException(string message, bool fatalApplicationError = false)
		: base(message)
	{
		this._fatalApplicationError = fatalApplicationError;
	}

	/// <summary>
	/// Gets a value indicating whether if the destroy the application.
	/// </summary>
	public bool FatalApplicationError => this._fatalApplicationError;
}
