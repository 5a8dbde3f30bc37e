/// <summary>
/// An IChannelPair that also lists its member channels and looks one up by name, in Find and
/// TryFind forms.
/// </summary>
public interface IMultiChannel : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISequenced, ISerializable, System.ICloneable, IChannelPair, IChannel
{
    bool TryFindChannel(string name, out IChannel channel);

    System.Collections.Generic.IEnumerable<IChannel> ListChannels();

    IChannel FindChannel(string name);
}
