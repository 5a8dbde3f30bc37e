/// <summary>
/// Declares name-based access to a group's events (listing, Get and Try lookups, presence and
/// activity tests) plus its selnoNix.V1.EventDefinition.
/// </summary>
public interface IEventGroup : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISerializable, System.ICloneable, IGroupBase
{
    System.Collections.Generic.IEnumerable<IEvent> ListEvents();

    bool TryGetEvent(string name, out IEvent value);

    IEvent GetEvent(string name);

    bool IsEventActive(string name);

    bool HasEvent(string name);

    selnoNix.V1.EventDefinition Definition { get; }
}
