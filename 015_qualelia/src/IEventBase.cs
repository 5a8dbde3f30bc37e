/// <summary>
/// Declares an event's Index and Source, each with a With method returning IEventBase.
/// </summary>
public interface IEventBase : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISequenced, ISerializable, System.ICloneable
{
    int Index { get; }

    IEventBase WithIndex(int value);

    IEventBase WithSource(IEventSource value);

    IEventSource Source { get; }
}
