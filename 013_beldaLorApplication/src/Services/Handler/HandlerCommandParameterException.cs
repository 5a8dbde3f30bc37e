/*
 * Subtype of HandlerCommandSyntaxErrorException that forwards its message and fatal-error flag
 * unchanged to that base.
 */
namespace beldaLor.Application.Services.Handler;

public class HandlerCommandParameterException : HandlerCommandSyntaxErrorException
{
	public HandlerCommandParameterException(string message, bool fatalApplicationError = false)
		: base(message, fatalApplicationError) { }
}
