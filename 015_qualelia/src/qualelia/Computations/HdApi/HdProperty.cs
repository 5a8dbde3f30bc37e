namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// A property of an HD channel (name, unit, scale, ...) as an expression.
    /// </summary>
    public abstract class ChannelProperty<T> : Expression<T>
    {
        protected ChannelProperty()
        {
        }

        protected ChannelProperty(string name, ChannelInfo channel)
        {
        }
    }

    /// <summary>
    /// A property of an HD event (name, time, value, ...) as an expression.
    /// </summary>
    public abstract class EventProperty<T> : Expression<T>
    {
        protected EventProperty()
        {
        }

        protected EventProperty(string name, EventInfo eventInfo, EventFieldInfo[] fields)
        {
        }
    }

    /// <summary>
    /// A property of one field of an HD event as an expression.
    /// </summary>
    public abstract class FieldProperty<T> : Expression<T>
    {
        protected FieldProperty()
        {
        }

        protected FieldProperty(string name, EventFieldInfo field)
        {
        }
    }

    /// <summary>A channel of an HD store, as the expressions and diagnostics refer to it.</summary>
    public sealed class ChannelInfo
    {
    }

    /// <summary>An event of an HD store.</summary>
    public sealed class EventInfo
    {
    }

    /// <summary>A field of an HD event.</summary>
    public sealed class EventFieldInfo
    {
    }

    /// <summary>An HD store.</summary>
    public sealed class DataStoreInfo
    {
    }

    /// <summary>An HD server.</summary>
    public sealed class ServerInfo
    {
    }

    /// <summary>A reference to a channel by name.</summary>
    public sealed class ChannelReference
    {
    }

    /// <summary>A reference to an event by name.</summary>
    public sealed class EventReference
    {
    }
}
