/// <summary>
/// Declares name lookups over a group's channels, multichannels and subgroups. Each lookup has a
/// Get form and a Try form with an out parameter. It also declares listings, presence flags and the
/// underlying selnoNix.V1.ChannelGroup.
/// </summary>
public interface IChannelGroup : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISerializable, System.ICloneable, IGroupBase
{
    bool TryGetMultiChannel(string name, out IMultiChannel channel);

    IChannel GetChannel(string name);

    bool TryGetSubgroup(string name, out IChannelGroup group);

    bool TryGetChannel(string name, out IChannel channel);

    System.Collections.Generic.IEnumerable<IChannel> ListChannels();

    bool HasChannels { get; }

    IMultiChannel GetMultiChannel(string name);

    IChannelGroup GetSubgroup(string name);

    bool HasSubgroups { get; }

    System.Collections.Generic.IEnumerable<IMultiChannel> ListMultiChannels();

    selnoNix.V1.ChannelGroup Group { get; }
}
