namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// Something found while a computation reads the HD server: a server, store, channel, event or
    /// field that is unknown, unavailable, of another type or version.
    /// </summary>
    public abstract class Diagnostic
    {
    }

    /// <summary>
    /// A diagnostic shown to the user as a message.
    /// </summary>
    public abstract class DiagnosticMessage : Diagnostic
    {
    }
}
