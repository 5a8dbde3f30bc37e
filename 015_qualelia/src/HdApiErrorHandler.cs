/// <summary>
/// Adds only a parameterless constructor to HdApiInterceptor and overrides no call hooks.
/// </summary>
public class HdApiErrorHandler : HdApiInterceptor {
    public HdApiErrorHandler() { }
}
