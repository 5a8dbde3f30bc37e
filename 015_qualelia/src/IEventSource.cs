/// <summary>
/// Declares a source that lists its IEventBase items and returns an ichabn from GetGroup.
/// </summary>
public interface IEventSource : System.IEquatable<IEventSource>
{
    ichabn GetGroup();

    System.Collections.Generic.IEnumerable<IEventBase> ListEvents();
}
