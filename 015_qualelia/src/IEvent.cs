/// <summary>
/// Narrows WithIndex and WithSource to return IEvent, and adds an EventPayload with its WithPayload
/// counterpart.
/// </summary>
public interface IEvent : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISequenced, ISerializable, System.ICloneable, IEventBase
{
    IEvent WithIndex(int value);

    IEvent WithSource(IEventSource value);

    EventPayload Payload { get; }

    IEvent WithPayload(EventPayload value);
}
