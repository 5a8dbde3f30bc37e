/// <summary>
/// Inherits the error handler's interceptor behaviour unchanged and adds only a parameterless
/// constructor.
/// </summary>
public class HdApiDefaultErrorHandler : HdApiErrorHandler {
    public HdApiDefaultErrorHandler() { }
}
