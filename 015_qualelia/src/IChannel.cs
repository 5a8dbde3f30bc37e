/// <summary>
/// Declares a channel's definition, index, length, kind, settings and data flag, plus With methods
/// taking a length, index or kind.
/// </summary>
public interface IChannel : System.IEquatable<IObjectBase>, System.IDisposable, IObjectBase, ISequenced, ISerializable, System.ICloneable
{
    selnoNix.V1.ChannelDefinition Definition { get; }

    int Index { get; }

    int Length { get; }

    IChannel WithLength(int value);

    IChannel WithIndex(int value);

    IChannel WithKind(ichak value);

    ichak Kind { get; }

    ichap Settings { get; }

    bool HasData { get; }
}
