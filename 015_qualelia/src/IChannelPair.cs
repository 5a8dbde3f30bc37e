/// <summary>
/// Extends IChannel with accessors for a first and a second IChannel.
/// </summary>
public interface IChannelPair : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISequenced, ISerializable, System.ICloneable, IChannel
{
    IChannel GetSecondChannel();

    IChannel GetFirstChannel();
}
